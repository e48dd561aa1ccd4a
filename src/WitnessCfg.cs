/*
 * Reads field 1 of a Thrift struct as an int32 into NpcID, which raises __isset.npcID. Any other
 * field, or field 1 with a type other than I32, is skipped so the reader stays aligned.
 */
using System;

[Serializable]
public class WitnessCfg : Thrift.Protocol.TBase
{
    private int _npcID;

    public int NpcID
    {
        get
        {
            return this._npcID;
        }
        set
        {
            this.__isset.npcID = true;
            this._npcID = value;
        }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
        Thrift.Protocol.TField field;
        short fieldID;
        iprot.ReadStructBegin();
        while (true)
        {
            field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop)
            {
                break;
            }
            fieldID = field.ID;
            // Fields other than 1 are skipped before their type is checked; the effect matches the
            // switch used in the other readers.
            if (fieldID != 1)
            {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            else if (field.Type == Thrift.Protocol.TType.I32)
            {
                // If field 1 never arrives, NpcID stays 0 and its flag stays false, so absence can
                // be told from an explicit 0.
                this.NpcID = iprot.ReadI32();
            }
            else
            {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
        public bool npcID;
    }

    public Isset __isset;
}
