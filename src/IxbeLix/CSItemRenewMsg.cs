/*
 * Serializes a request carrying an item instance id and a one-byte valid-time type as a Thrift
 * struct. Assigning either property sets its __isset flag. Write then emits field 1 as I64 and
 * field 2 as Byte, but only for flagged fields, and ends with a field stop marker.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class CSItemRenewMsg : Thrift.Protocol.TBase
    {
        [System.Serializable]
        public struct Isset
        {
            public bool itemInstanceId;
            public bool validTimeType;
        }

        private long _itemInstanceId;
        private byte _validTimeType;
        public Isset __isset;
        public CSItemRenewMsg()
        {
        }

        public long ItemInstanceId
        {
            get
            {
                return _itemInstanceId;
            }
            set
            {
                __isset.itemInstanceId = true;
                this._itemInstanceId = value;
            }
        }

        public byte ValidTimeType
        {
            get
            {
                return _validTimeType;
            }
            set
            {
                __isset.validTimeType = true;
                this._validTimeType = value;
            }
        }

        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSItemRenewMsg");
            oprot.WriteStructBegin(struc);
            // One TField is reused for both fields, and each branch overwrites its name, type and
            // ID before WriteFieldBegin, so those three assignments must stay together in every
            // branch.
            Thrift.Protocol.TField field = new Thrift.Protocol.TField();
            if (__isset.itemInstanceId)
            {
                field.Name = "itemInstanceId";
                field.Type = Thrift.Protocol.TType.I64;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(ItemInstanceId);
                oprot.WriteFieldEnd();
            }
            // Example: with only ValidTimeType = 2 assigned, the output holds field 2 alone
            // followed by the stop, and field 1 is absent rather than written as 0.
            if (__isset.validTimeType)
            {
                field.Name = "validTimeType";
                field.Type = Thrift.Protocol.TType.Byte;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(ValidTimeType);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
