/*
 * Decodes a table of NewEvolve rows keyed by integer from a Thrift stream. Read expects field 1 as
 * a map. For each entry it reads the I32 key, then hands the stream to a new NewEvolve's Read for
 * the value, so key and value are consumed in that order. The table is exposed through VNewEvolve,
 * whose setter raises __isset.vNewEvolve.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Collections;
using System;
namespace DataTable;
[Serializable] 
public class NewEvolveArray : TBase
{
    /// <summary>
    /// Null until Read finds field 1 typed as a map or a caller assigns VNewEvolve.
    /// </summary>
    private Dictionary<int, NewEvolve> _vNewEvolve;
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool vNewEvolve;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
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
                        // A new dictionary replaces any earlier one, so only the last field 1 in
                        // the stream survives.
                        VNewEvolve = new Dictionary<int, NewEvolve>();
                        TMap map = iprot.ReadMapBegin();
                        for (int i = 0; i < map.Count; i++)
                        {
                            int key = 0;
                            key = iprot.ReadI32();
                            NewEvolve val = new NewEvolve();
                            val.Read(iprot);
                            // The indexer overwrites a repeated key instead of throwing as Add
                            // would. The key is not compared with the row's own ID.
                            VNewEvolve[key] = val;
                        }
                        iprot.ReadMapEnd();
                    }
                    else
                    {
                        // A field 1 of any other type is skipped whole, leaving VNewEvolve null on
                        // a fresh instance.
                        global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                default:
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write (TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }
    
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public NewEvolveArray() {
    }

    #pragma warning disable 219
    public Dictionary<int, NewEvolve> VNewEvolve {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._vNewEvolve;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.vNewEvolve = true;
            this._vNewEvolve = value;
        }
    }
}
