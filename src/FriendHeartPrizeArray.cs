/*
 * Reads a Thrift struct whose field 1 is a map from int keys to FriendHeartPrize structs, building
 * a Dictionary and marking its presence flag. Each map entry is read as an I32 key followed by a
 * nested struct. FriendHeartPrize.Read consumes that struct in full, which leaves the protocol at
 * the next entry.
 */
using System;
using System.Collections.Generic;

using Thrift.Protocol;
namespace DataTable;

[Serializable]
public class FriendHeartPrizeArray : TBase {
    /// <summary>
    /// Null until Read finds field 1 as a map or a caller assigns the property.
    /// </summary>
    private Dictionary<int, FriendHeartPrize> _vFriendHeartPrize;

    public Isset __isset;

    [Serializable]
    public struct Isset {
        public bool vFriendHeartPrize;
    }

    public FriendHeartPrizeArray() {
    }

    public Dictionary<int, FriendHeartPrize> VFriendHeartPrize {
        get {
            return _vFriendHeartPrize;
        }
        set {
            __isset.vFriendHeartPrize = true;
            this._vFriendHeartPrize = value;
        }
    }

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
                case 1: {
                    if (field.Type == TType.Map) {
                        {
                            // A fresh dictionary replaces any earlier one, so repeated reads do
                            // not merge entries. A map with count 0 still yields an empty
                            // dictionary, not null, with the flag set.
                            VFriendHeartPrize = new Dictionary<int, FriendHeartPrize>();
                            TMap _map12 = iprot.ReadMapBegin();
                            for (int _i13 = 0; _i13 < _map12.Count; ++_i13) {
                                int _key14;
                                FriendHeartPrize _val15;
                                _key14 = iprot.ReadI32();
                                _val15 = new FriendHeartPrize();
                                _val15.Read(iprot);
                                // Assigning through the indexer means a duplicate key overwrites
                                // instead of throwing: keys 5 then 5 leave one entry holding the
                                // second struct.
                                VFriendHeartPrize[_key14] = _val15;
                            }
                            iprot.ReadMapEnd();
                        }
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                default:
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
