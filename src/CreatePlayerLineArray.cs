/*
 * Loads a table of CreatePlayerLine records keyed by int from a Thrift protocol stream. Read
 * accepts field 1 only as a map, creates the dictionary, and for each entry reads an int key, then
 * lets a new CreatePlayerLine parse its own fields from the same protocol. Other fields or types
 * are skipped.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Transport;
using Thrift.Protocol;
namespace DataTable;
[System.Serializable]
public class CreatePlayerLineArray : TBase
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CreatePlayerLineArray()
    {
    }

    /// <summary>
    /// Stays null until field 1 is read or the setter is called, so callers should check __isset or
    /// null before lookups.
    /// </summary>
    private Dictionary<int, CreatePlayerLine> _vCreatePlayerLine;
    public Dictionary<int, CreatePlayerLine> VCreatePlayerLine
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _vCreatePlayerLine;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            this.__isset.vCreatePlayerLine = true;
            this._vCreatePlayerLine = value;
        }
    }

    [System.Serializable]
    public struct Isset
    {
        public bool vCreatePlayerLine;
    }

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
            switch (field.ID)
            {
                case 1:
                    if (field.Type == TType.Map)
                    {
                        // Any earlier dictionary is replaced, not merged. A second field 1 in the
                        // same stream would discard the first map.
                        VCreatePlayerLine = new Dictionary<int, CreatePlayerLine>();
                        TMap _m176 = iprot.ReadMapBegin();
                        for (int _i178 = 0; _i178 < _m176.Count; ++_i178)
                        {
                            int _key179;
                            _key179 = iprot.ReadI32();
                            CreatePlayerLine _val180;
                            _val180 = new CreatePlayerLine();
                            // The key must be read before the value, since each entry on the wire
                            // is an i32 followed by a complete struct.
                            _val180.Read(iprot);
                            // A repeated key overwrites the earlier record: entries 7→A, 7→B leave
                            // only B under key 7.
                            VCreatePlayerLine[_key179] = _val180;
                        }
                        iprot.ReadMapEnd();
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
            // ReadFieldEnd runs for skipped fields too, keeping begin and end calls paired.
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
