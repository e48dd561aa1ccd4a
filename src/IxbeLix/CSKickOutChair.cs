/*
 * Serializes a request with a 64-bit character id and a 32-bit object id as a two-field Thrift
 * struct. Setting a property flags it in __isset. Write sends only the flagged fields, charId as
 * field 1 and objId as field 2, then the stop marker.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class CSKickOutChair : Thrift.Protocol.TBase
    {
        [System.Serializable]
        public struct Isset
        {
            public bool charId;
            public bool objId;
        }

        private long _charId;
        private int _objId;
        /// <summary>
        /// Both flags start false, so a new instance with no properties assigned writes an empty
        /// struct: struct begin, stop, struct end.
        /// </summary>
        public Isset __isset;
        public CSKickOutChair()
        {
        }

        public long CharId
        {
            get
            {
                return _charId;
            }
            set
            {
                __isset.charId = true;
                this._charId = value;
            }
        }

        public int ObjId
        {
            get
            {
                return _objId;
            }
            set
            {
                __isset.objId = true;
                this._objId = value;
            }
        }

        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSKickOutChair");
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField();
            if (__isset.charId)
            {
                field.Name = "charId";
                field.Type = Thrift.Protocol.TType.I64;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(CharId);
                oprot.WriteFieldEnd();
            }
            // The fields are independent: assigning only ObjId, say 7, writes field 2 with value 7
            // and no field 1.
            if (__isset.objId)
            {
                field.Name = "objId";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(ObjId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
