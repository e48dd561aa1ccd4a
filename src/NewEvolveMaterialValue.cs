/*
 * Decodes a two-integer record, an item ID and its value, from a Thrift stream. Read loops over
 * field headers until Stop and assigns fields 1 and 2 through the properties, so their __isset
 * flags turn true. It skips anything with another ID or a non-I32 type. A missing field keeps 0
 * with its flag false, which is how a sent 0 is told apart from an absent one.
 */
using System.Runtime.CompilerServices;
using System.Linq;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Collections;
using System;

[Serializable] 
public class NewEvolveMaterialValue : TBase
{
    private int _ItemID;
    private int _ItemValue;
    public Isset __isset;
    
    [Serializable]
    public struct Isset
    {
        public bool ItemID;
        public bool ItemValue;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public NewEvolveMaterialValue() {
    }
    
    #pragma warning disable 219
    /// <summary>
    /// 物品ID
    /// </summary>
    public int ItemID {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._ItemID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            // Any assignment, including 0, marks the field present; ItemValue's setter does the
            // same.
            this.__isset.ItemID = true;
            this._ItemID = value;
        }
    }
    
    /// <summary>
    /// 物品数值
    /// </summary>
    public int ItemValue {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._ItemValue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.ItemValue = true;
            this._ItemValue = value;
        }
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
                    if (field.Type == TType.I32)
                    {
                        this.ItemID = iprot.ReadI32();
                    }
                    else
                    {
                        // Skip consumes a value of the wrong type whole, so the next header lines
                        // up; ItemID then stays 0 unless set earlier.
                        global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    if (field.Type == TType.I32)
                    {
                        // Though written without this., the assignment still goes through the
                        // ItemValue setter, so __isset.ItemValue becomes true just as for field 1.
                        ItemValue = iprot.ReadI32();
                    }
                    else
                    {
                        global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                default:
                    // Unknown IDs are consumed and dropped, so extra fields in the data do not
                    // break decoding.
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // Pairs with ReadFieldBegin after each handled or skipped field.
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write (TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
