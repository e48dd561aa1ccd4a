/*
 * Reads field 1 of a Thrift struct as an int32 into LvExplodeCameraOther and records in __isset
 * that it was present. Every other field, or field 1 with another wire type, is skipped so the
 * stream stays aligned.
 */
using System;

[Serializable]
public class lvExplodeCameraCfg : Thrift.Protocol.TBase
{
    /// <summary>
    /// 0 until read or assigned; only the flag shows whether 0 came from the data.
    /// </summary>
    private int _lvExplodeCameraOther;

    public int LvExplodeCameraOther
    {
        get
        {
            return this._lvExplodeCameraOther;
        }
        set
        {
            this.__isset.lvExplodeCameraOther = true;
            this._lvExplodeCameraOther = value;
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
                    // A type other than I32 on field 1 is skipped, so the value and its flag stay
                    // as they were.
                    if (field.Type == Thrift.Protocol.TType.I32)
                    {
                        this.LvExplodeCameraOther = iprot.ReadI32();
                    }
                    else
                    {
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
        public bool lvExplodeCameraOther;
    }

    public Isset __isset;
}
