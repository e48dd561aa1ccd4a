/*
 * Holds a single integer setting, DYNSlideClickRangeAdd, read from field 1 of a Thrift struct.
 * Read loops until the stop marker, takes field 1 only when it is an i32, and skips anything else.
 * The setter marks __isset.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Transport;
using Thrift.Protocol;
[Serializable]
public class DYNGameCfg : TBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DYNGameCfg()
    {
    }

    /// <summary>
    /// Defaults to 0. __isset tells whether 0 came from the stream or was never set.
    /// </summary>
    private int _dYNSlideClickRangeAdd;
    public int DYNSlideClickRangeAdd
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _dYNSlideClickRangeAdd;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.__isset.dYNSlideClickRangeAdd = true;
            this._dYNSlideClickRangeAdd = value;
        }
    }

    [Serializable]
    public struct Isset
    {
        public bool dYNSlideClickRangeAdd;
    }

    public Isset __isset;

    [MethodImpl(MethodImplOptions.NoInlining)]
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
                    // Field 1 with any other wire type is skipped, leaving the value at its
                    // default and the flag false.
                    if (field.Type == TType.I32)
                    {
                        DYNSlideClickRangeAdd = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                default:
                    // Unknown fields are skipped whole, so later fields can still be read.
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
        return;
    }
}
