/*
 * Builds an outgoing Thrift struct with two optional fields: a 64-bit character id and a 32-bit
 * position number. Each property setter records its field in __isset. Write reads those flags, so
 * only assigned fields reach the protocol, in ascending field ID order and followed by a stop
 * marker. The shown code only ever sets the flags and never clears them.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class CSInviteRideTogether : Thrift.Protocol.TBase
    {
        [System.Serializable]
        public struct Isset
        {
            public bool targetCharId;
            public bool posNum;
        }

        private long _targetCharId;
        private int _posNum;
        /// <summary>
        /// Public, so callers can inspect or reset which fields Write will send; a freshly
        /// constructed instance has both flags false.
        /// </summary>
        public Isset __isset;
        public CSInviteRideTogether()
        {
        }

        public long TargetCharId
        {
            get
            {
                return _targetCharId;
            }
            set
            {
                // The flag is set even when the value is 0, so an explicit zero is still written
                // instead of being treated as unset.
                __isset.targetCharId = true;
                this._targetCharId = value;
            }
        }

        public int PosNum
        {
            get
            {
                return _posNum;
            }
            set
            {
                __isset.posNum = true;
                this._posNum = value;
            }
        }
        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSInviteRideTogether");
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField();
            if (__isset.targetCharId)
            {
                field.Name = "targetCharId";
                field.Type = Thrift.Protocol.TType.I64;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(TargetCharId);
                oprot.WriteFieldEnd();
            }
            if (__isset.posNum)
            {
                field.Name = "posNum";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(PosNum);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
