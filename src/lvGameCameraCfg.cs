/*
 * Reads two int32 values from a Thrift struct: field 1 into LvGameCameraRandomStartID and field 2
 * into LvGameCameraRandomEndID, each raising its own __isset flag. The two fields may arrive in
 * either order, and any other ID is skipped. Read stores each number as it arrives and does not
 * compare the two.
 */
using System;

[Serializable]
public class lvGameCameraCfg : Thrift.Protocol.TBase
{
    /// <summary>
    /// Both stay 0 when their field is absent; the matching __isset flag tells a missing value from
    /// a real 0.
    /// </summary>
    private int _lvGameCameraRandomStartID;
    private int _lvGameCameraRandomEndID;

    public int LvGameCameraRandomStartID
    {
        get
        {
            return this._lvGameCameraRandomStartID;
        }
        set
        {
            this.__isset.lvGameCameraRandomStartID = true;
            this._lvGameCameraRandomStartID = value;
        }
    }

    public int LvGameCameraRandomEndID
    {
        get
        {
            return this._lvGameCameraRandomEndID;
        }
        set
        {
            this.__isset.lvGameCameraRandomEndID = true;
            this._lvGameCameraRandomEndID = value;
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
            // The header's ID selects the target, so field order on the wire does not matter.
            switch (field.ID)
            {
                case 1:
                    if (field.Type == Thrift.Protocol.TType.I32)
                    {
                        this.LvGameCameraRandomStartID = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    if (field.Type == Thrift.Protocol.TType.I32)
                    {
                        // With only field 2 set to 12, the start stays 0 with its flag false, and
                        // the end becomes 12 with its flag true.
                        this.LvGameCameraRandomEndID = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                default:
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // ReadFieldEnd follows every field, skipped ones included, to keep the protocol's
            // begin and end calls paired.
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
        public bool lvGameCameraRandomStartID;
        public bool lvGameCameraRandomEndID;
    }

    public Isset __isset;
}
