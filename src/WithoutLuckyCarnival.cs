/*
 * Deserializes a Thrift struct carrying one list of int32 IDs in field 1 into CarnivalIDs, keeping
 * the order in which they were written. Read loops over field headers until Stop. It fills a new
 * list for field 1 and skips any other field, and assigning the list through the property records
 * it in __isset.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class WithoutLuckyCarnival : Thrift.Protocol.TBase
{
    /// <summary>
    /// Null until read or assigned; a list of zero length on the wire gives an empty, non-null
    /// list.
    /// </summary>
    private List<int> _carnivalIDs;

    public List<int> CarnivalIDs
    {
        get
        {
            return this._carnivalIDs;
        }
        set
        {
            this.__isset.carnivalIDs = true;
            this._carnivalIDs = value;
        }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
        iprot.ReadStructBegin();
        while (true)
        {
            Thrift.Protocol.TField field;
            field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop)
            {
                break;
            }
            switch (field.ID)
            {
                case 1:
                    if (field.Type == Thrift.Protocol.TType.List)
                    {
                        {
                            // A new list replaces any earlier one, so a repeated field 1 discards
                            // the previous IDs.
                            this.CarnivalIDs = new List<int>();
                            Thrift.Protocol.TList _list20 = iprot.ReadListBegin();
                            for (int _i21 = 0; _i21 < _list20.Count; ++_i21)
                            {
                                int _elem22;
                                _elem22 = 0;
                                _elem22 = iprot.ReadI32();
                                // Duplicates are kept: the wire values 5, 5, 7 yield three entries
                                // in that order.
                                this.CarnivalIDs.Add(_elem22);
                            }
                            iprot.ReadListEnd();
                        }
                    }
                    else
                    {
                        // Field 1 with a non-list type is skipped whole, and CarnivalIDs keeps its
                        // prior value.
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                default:
                    // Any other field ID is skipped, so the reader stays aligned with the next
                    // header.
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
        public bool carnivalIDs;
    }

    public Isset __isset;
}
