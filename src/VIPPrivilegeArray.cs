/*
 * Deserializes a Thrift struct whose field 1 is a map from int32 keys to VIPPrivilege records.
 * Read walks the field headers until the Stop marker and rebuilds the dictionary from the map. It
 * hands each value to VIPPrivilege.Read on the same protocol, so every nested read must consume
 * exactly one struct to keep the stream aligned. Assigning the property, directly or through Read,
 * raises its __isset flag.
 */
using System;
using System.Collections.Generic;
namespace DataTable;

[Serializable]
public class VIPPrivilegeArray : Thrift.Protocol.TBase
{
    /// <summary>
    /// Stays null until field 1 arrives with the map type or a caller assigns it.
    /// </summary>
    private Dictionary<int, VIPPrivilege> _vVIPPrivilege;

    public Dictionary<int, VIPPrivilege> VVIPPrivilege
    {
        get
        {
            return this._vVIPPrivilege;
        }
        set
        {
            // The flag is raised even when the value is null, so it records that an assignment
            // happened, not that a map exists.
            this.__isset.vVIPPrivilege = true;
            this._vVIPPrivilege = value;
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
                            // A new dictionary is built each time field 1 appears, so if the field
                            // repeats only the last map's entries survive.
                            this.VVIPPrivilege = new Dictionary<int, VIPPrivilege>();
                            Thrift.Protocol.TMap _map41 = iprot.ReadMapBegin();
                            for (int _i42 = 0; _i42 < _map41.Count; ++_i42)
                            {
                                int _key43;
                                VIPPrivilege _val44;
                                _key43 = iprot.ReadI32();
                                _val44 = new VIPPrivilege();
                                _val44.Read(iprot);
                                // The indexer overwrites, so duplicate keys keep the later record;
                                // keys 3 then 3 leave the second VIPPrivilege.
                                this.VVIPPrivilege[_key43] = _val44;
                            }
                            iprot.ReadMapEnd();
                        }
                    }
                    else
                    {
                        // Field 1 with the wrong wire type is skipped so the next header is read
                        // at the right position, and the property stays unchanged.
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                default:
                    // Unknown field IDs are skipped, so data carrying extra fields still loads.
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
        public bool vVIPPrivilege;
    }

    /// <summary>
    /// All flags start false, which lets a caller tell an unassigned map from an assigned one.
    /// </summary>
    public Isset __isset;
}
