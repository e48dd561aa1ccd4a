/*
 * Describes one record with an int ID, a byte Sex, an int MSGID and a list of AvatarTexData,
 * filled from a Thrift protocol stream. Read loops over incoming fields until the stop marker and
 * dispatches on field ID, accepting a value only when its wire type matches. Otherwise it skips
 * the value so later fields still line up. Each property setter raises the matching __isset flag,
 * so after Read the flags show which fields the stream actually carried. Nested AvatarTexData
 * entries read themselves from the same protocol, in stream order.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Transport;
using Thrift.Protocol;
[System.Serializable]
public class CreatePlayerLine : TBase
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CreatePlayerLine()
    {
    }

    /// <summary>
    /// Defaults to 0, so a caller must check __isset.ID to tell a stored 0 from an absent field.
    /// The same holds for Sex and MSGID.
    /// </summary>
    private int _ID;
    public int ID
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _ID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            this.__isset.ID = true;
            this._ID = value;
        }
    }

    private byte _Sex;
    public byte Sex
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _Sex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            this.__isset.Sex = true;
            this._Sex = value;
        }
    }

    private int _MSGID;
    public int MSGID
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _MSGID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            this.__isset.MSGID = true;
            this._MSGID = value;
        }
    }

    /// <summary>
    /// Null until assigned. Read always replaces it with a new list when field 4 arrives, so
    /// entries from an earlier Read are not kept.
    /// </summary>
    private List<AvatarTexData> _vAvatarTex;
    public List<AvatarTexData> VAvatarTex
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _vAvatarTex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            this.__isset.vAvatarTex = true;
            this._vAvatarTex = value;
        }
    }

    [System.Serializable]
    public struct Isset
    {
        public bool ID;
        public bool Sex;
        public bool MSGID;
        public bool vAvatarTex;
    }

    /// <summary>
    /// A new instance starts with all four flags false. Only setter calls raise them, and Read goes
    /// through the setters.
    /// </summary>
    public Isset __isset;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot)
    {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
                break;
            }
            // IDs 1 to 4 are the known fields. Unknown IDs, such as ones a newer writer adds, fall
            // to default and are skipped whole.
            switch (field.ID)
            {
                case 1:
                    // A type check guards each case. For example, field 1 sent as a string is
                    // skipped, leaving ID unchanged and __isset.ID false.
                    if (field.Type == TType.I32)
                    {
                        ID = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;

                case 2:
                    // Field 2 is accepted only as a single byte. Any other encoding, even a wider
                    // integer, is skipped.
                    if (field.Type == TType.Byte)
                    {
                        Sex = iprot.ReadByte();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;

                case 3:
                    if (field.Type == TType.I32)
                    {
                        MSGID = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;

                case 4:
                    // An empty list on the wire still yields an empty, non-null VAvatarTex with
                    // its flag set.
                    if (field.Type == TType.List)
                    {
                        VAvatarTex = new List<AvatarTexData>();
                        TList _l165 = iprot.ReadListBegin();
                        // The loop runs exactly the element count announced by ReadListBegin. Each
                        // element is read in full before the next, and list order is kept.
                        for (int _i167 = 0; _i167 < _l165.Count; ++_i167)
                        {
                            AvatarTexData _elem168 = new AvatarTexData();
                            _elem168 = new AvatarTexData();
                            _elem168.Read(iprot);
                            // Unlike the dictionaries in the array types, Add keeps duplicates, so
                            // two identical entries on the wire stay as two items.
                            VAvatarTex.Add(_elem168);
                        }
                        iprot.ReadListEnd();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;

                default:
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // ReadFieldEnd runs after every field, whether it was read or skipped, so the
            // protocol's field bookkeeping stays matched.
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
        return;
    }
}
