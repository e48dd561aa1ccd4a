/*
 * Deserializes a Thrift struct whose field 1 is a map from int32 keys to WorldTransformIcon rows,
 * giving lookup by key. For each entry Read takes the key with ReadI32, then passes the same
 * protocol to a new WorldTransformIcon's Read. That call consumes the row's fields up to its own
 * Stop marker before the next key is read. Nothing here compares the map key with the row's ID
 * field.
 */
using System;
using System.Collections.Generic;
namespace DataTable;

[Serializable]
public class WorldTransformIconArray : Thrift.Protocol.TBase
{
    private Dictionary<int, WorldTransformIcon> _vWorldTransformIcon;

    public Dictionary<int, WorldTransformIcon> VWorldTransformIcon
    {
        get
        {
            return this._vWorldTransformIcon;
        }
        set
        {
            this.__isset.vWorldTransformIcon = true;
            this._vWorldTransformIcon = value;
        }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
            field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop)
            {
                break;
            }
            switch (field.ID)
            {
                case 1:
                    if (field.Type == Thrift.Protocol.TType.Map)
                    {
                        {
                            // A repeated field 1 replaces the whole dictionary rather than merging
                            // into it.
                            this.VWorldTransformIcon = new Dictionary<int, WorldTransformIcon>();
                            Thrift.Protocol.TMap _map16 = iprot.ReadMapBegin();
                            // The entry count comes from the map header; a count of 0 still leaves
                            // an empty, non-null dictionary.
                            for (int _i17 = 0; _i17 < _map16.Count; ++_i17)
                            {
                                int _key18;
                                WorldTransformIcon _val19;
                                _key18 = iprot.ReadI32();
                                _val19 = new WorldTransformIcon();
                                // The key must be read before the value, and the nested read must
                                // finish, or the next ReadI32 would start inside a row.
                                _val19.Read(iprot);
                                // The indexer overwrites, so a duplicate key keeps the later row.
                                this.VWorldTransformIcon[_key18] = _val19;
                            }
                            iprot.ReadMapEnd();
                        }
                    }
                    else
                    {
                        // Field 1 with a non-map type is skipped whole, leaving the property
                        // unchanged.
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                default:
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [Serializable]
    public struct Isset
    {
        public bool vWorldTransformIcon;
    }

    public Isset __isset;
}
