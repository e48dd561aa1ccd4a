/*
 * Loads a table of Counter records keyed by int from a Thrift protocol stream. Read walks the
 * struct's fields until the stop marker, builds the dictionary from field 1 when it arrives as a
 * map, and lets each Counter parse its own bytes from the same protocol. Any other field is
 * skipped.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Transport;
using Thrift.Protocol;
[System.Serializable]
public class CounterArray : TBase
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CounterArray()
    {
    }

    /// <summary>
    /// Stays null until the setter runs. Read assigns a fresh dictionary rather than merging into
    /// one that is already there.
    /// </summary>
    private Dictionary<int, Counter> _vCounter;
    public Dictionary<int, Counter> VCounter
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _vCounter;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // The flag is set even when value is null, so it records that an assignment happened,
            // not that a map exists.
            this.__isset.vCounter = true;
            this._vCounter = value;
        }
    }

    [System.Serializable]
    public struct Isset
    {
        public bool vCounter;
    }

    /// <summary>
    /// A new instance starts with the flag false, which separates a missing field 1 from one read
    /// as an empty map.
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
            switch (field.ID)
            {
                case 1:
                    // A field 1 of any other type is skipped like an unknown ID. The stream stays
                    // aligned and VCounter keeps its previous value.
                    if (field.Type == TType.Map)
                    {
                        VCounter = new Dictionary<int, Counter>();
                        TMap _m186 = iprot.ReadMapBegin();
                        for (int _i188 = 0; _i188 < _m186.Count; ++_i188)
                        {
                            int _key189;
                            _key189 = iprot.ReadI32();
                            Counter _val190;
                            _val190 = new Counter();
                            // The nested Counter must consume its whole struct before the next key
                            // is read, or the following ReadI32 would start mid-record.
                            _val190.Read(iprot);
                            // Indexer assignment keeps the last value for a repeated key: keys 3,
                            // 3 leave one entry holding the second Counter.
                            VCounter[_key189] = _val190;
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
