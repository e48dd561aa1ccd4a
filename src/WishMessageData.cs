/*
 * Holds a wish number and a wish message ID as a Thrift struct that Read fills from a protocol
 * stream. Each property setter also marks its flag in __isset, so callers can tell which fields
 * arrived. Write only logs an error and writes nothing.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

[Serializable]
public class WishMessageData : Thrift.Protocol.TBase
{
    private int _WishNumber;
    private int _WishMessageID;

    /// <summary>
    /// Each flag stays false until the matching setter runs, whether it is called directly or
    /// through Read.
    /// </summary>
    public Isset __isset;

    [Serializable]
    public struct Isset
    {
        public bool WishNumber;
        public bool WishMessageID;
    }

    public int WishNumber
    {
        get
        {
            return _WishNumber;
        }
        set
        {
            __isset.WishNumber = true;
            this._WishNumber = value;
        }
    }

    public int WishMessageID
    {
        get
        {
            return _WishMessageID;
        }
        set
        {
            __isset.WishMessageID = true;
            this._WishMessageID = value;
        }
    }

    public void Read(TProtocol iprot)
    {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
            // Fields are read until a Stop marker, so their order on the wire does not matter.
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
                break;
            }
            switch(field.ID)
            {
                case 1:
                    // A field with ID 1 but the wrong type is skipped rather than read, leaving
                    // WishNumber unset.
                    if (field.Type == TType.I32)
                    {
                        WishNumber = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    if (field.Type == TType.I32)
                    {
                        WishMessageID = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                default:
                    // Unknown field IDs are skipped, so extra fields do not break parsing.
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
