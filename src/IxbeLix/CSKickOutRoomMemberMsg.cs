/*
 * Serializes a request whose only field is a 64-bit member character id, sent as Thrift field 1
 * typed I64. The setter flags it in __isset and Write checks that flag. An unassigned id is
 * therefore left out, and the struct then holds only the stop marker.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class CSKickOutRoomMemberMsg : Thrift.Protocol.TBase
    {
        [System.Serializable]
        public struct Isset
        {
            public bool memberCharId;
        }

        private long _memberCharId;
        public Isset __isset;
        public CSKickOutRoomMemberMsg()
        {
        }

        public long MemberCharId
        {
            get
            {
                return _memberCharId;
            }
            set
            {
                // Assigning 0 still sets the flag, so an explicit zero id is written rather than
                // omitted.
                __isset.memberCharId = true;
                this._memberCharId = value;
            }
        }
        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSKickOutRoomMemberMsg");
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField();
            if (__isset.memberCharId)
            {
                field.Name = "memberCharId";
                field.Type = Thrift.Protocol.TType.I64;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(MemberCharId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
