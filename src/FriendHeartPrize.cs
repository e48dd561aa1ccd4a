/*
 * Holds six integer settings read from a Thrift stream, each with a presence flag in Isset, and
 * serves as the value type of the map that FriendHeartPrizeArray reads. Read loops over incoming
 * fields until Stop and dispatches on the field ID against the TAG constants. It stores I32 values
 * through the property setters, which mark the flags, while other wire types and unknown IDs are
 * skipped so the stream stays aligned.
 */
using System;

using Thrift.Protocol;

[Serializable]
public class FriendHeartPrize : TBase {
    private int _PrizeTimes;
    private int _BestFriendParamRequire;
    private int _PrizeFuncIDMale;
    private int _RandomPrizeFuncIDMale;
    private int _PrizeFuncIDFemale;
    private int _RandomPrizeFuncIDFemale;

    /// <summary>
    /// Flags start false and become true once the matching property is set. On a fresh instance, a
    /// 0 value with its flag still false means the field never arrived in the stream rather than
    /// that it was sent as 0.
    /// </summary>
    public Isset __isset;

    [Serializable]
    public struct Isset {
        public bool PrizeTimes;
        public bool BestFriendParamRequire;
        public bool PrizeFuncIDMale;
        public bool RandomPrizeFuncIDMale;
        public bool PrizeFuncIDFemale;
        public bool RandomPrizeFuncIDFemale;
    }

    public FriendHeartPrize() {
    }

    /// <summary>
    /// Like the other five properties, the setter records presence before storing the value, and
    /// the getter returns the value without consulting the flag.
    /// </summary>
    public int PrizeTimes {
        get {
            return _PrizeTimes;
        }
        set {
            __isset.PrizeTimes = true;
            this._PrizeTimes = value;
        }
    }

    public int BestFriendParamRequire {
        get {
            return _BestFriendParamRequire;
        }
        set {
            __isset.BestFriendParamRequire = true;
            this._BestFriendParamRequire = value;
        }
    }

    public int PrizeFuncIDMale {
        get {
            return _PrizeFuncIDMale;
        }
        set {
            __isset.PrizeFuncIDMale = true;
            this._PrizeFuncIDMale = value;
        }
    }

    public int RandomPrizeFuncIDMale {
        get {
            return _RandomPrizeFuncIDMale;
        }
        set {
            __isset.RandomPrizeFuncIDMale = true;
            this._RandomPrizeFuncIDMale = value;
        }
    }

    public int PrizeFuncIDFemale {
        get {
            return _PrizeFuncIDFemale;
        }
        set {
            __isset.PrizeFuncIDFemale = true;
            this._PrizeFuncIDFemale = value;
        }
    }

    public int RandomPrizeFuncIDFemale {
        get {
            return _RandomPrizeFuncIDFemale;
        }
        set {
            __isset.RandomPrizeFuncIDFemale = true;
            this._RandomPrizeFuncIDFemale = value;
        }
    }

    /// <summary>
    /// Field IDs 1 to 6 as they appear on the wire. For example, an I32 field with ID 3 is stored
    /// in PrizeFuncIDMale, while ID 7 falls to the default branch and is skipped.
    /// </summary>
    private const int TAG_PrizeTimes = 1;
    private const int TAG_BestFriendParamRequire = 2;
    private const int TAG_PrizeFuncIDMale = 3;
    private const int TAG_RandomPrizeFuncIDMale = 4;
    private const int TAG_PrizeFuncIDFemale = 5;
    private const int TAG_RandomPrizeFuncIDFemale = 6;

    /// <summary>
    /// Reads one struct, consuming everything from its begin marker through its end marker. When
    /// called from FriendHeartPrizeArray, this leaves the protocol positioned at the next map
    /// entry. Earlier values on a reused instance survive for fields the stream omits, and a
    /// repeated ID keeps its last value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot) {
        TField field;
        iprot.ReadStructBegin();
        while (true) {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
                break;
            }
            switch (field.ID) {
                case TAG_PrizeTimes: {
                    // A field with a matching ID but a non-I32 type is skipped in full, so the
                    // stream stays aligned and this property keeps its previous value and flag.
                    if (field.Type == TType.I32) {
                        PrizeTimes = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_BestFriendParamRequire: {
                    if (field.Type == TType.I32) {
                        BestFriendParamRequire = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_PrizeFuncIDMale: {
                    if (field.Type == TType.I32) {
                        PrizeFuncIDMale = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_RandomPrizeFuncIDMale: {
                    if (field.Type == TType.I32) {
                        RandomPrizeFuncIDMale = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_PrizeFuncIDFemale: {
                    if (field.Type == TType.I32) {
                        PrizeFuncIDFemale = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_RandomPrizeFuncIDFemale: {
                    if (field.Type == TType.I32) {
                        RandomPrizeFuncIDFemale = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                default:
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // Called after every field, read or skipped, to close it before the loop asks for the
            // next one.
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
