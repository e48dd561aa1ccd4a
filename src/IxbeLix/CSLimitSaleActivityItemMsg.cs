/*
 * Serializes a request carrying a single 32-bit activity id as Thrift field 1 typed I32. Write
 * emits that field only if the ActivityId setter has run and flagged it in __isset. In either case
 * the struct closes with a stop marker.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class CSLimitSaleActivityItemMsg : Thrift.Protocol.TBase
    {
        [System.Serializable]
        public struct Isset
        {
            public bool activityId;
        }

        private int _activityId;
        public Isset __isset;
        public CSLimitSaleActivityItemMsg()
        {
        }

        public int ActivityId
        {
            get
            {
                return _activityId;
            }
            set
            {
                // The flag is set before the value is stored, and this class never resets it, so
                // later assignments keep the field included.
                __isset.activityId = true;
                this._activityId = value;
            }
        }
        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSLimitSaleActivityItemMsg");
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField();
            if (__isset.activityId)
            {
                field.Name = "activityId";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(ActivityId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
