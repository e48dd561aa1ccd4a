/*
 * Serializes a purchase request with three 32-bit integers (an activity id, an item id and a
 * count) as Thrift fields 1 to 3. Each setter flags its field in __isset. Write checks the flags
 * in ID order, writes each assigned value as I32 and skips the rest before the stop marker. No
 * range check is made on any value here, so zero or negative counts are written as given.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class CSLimitSaleActivityBuyMsg : Thrift.Protocol.TBase
    {
        [System.Serializable]
        public struct Isset
        {
            public bool activityId;
            public bool itemId;
            public bool count;
        }

        private int _activityId;
        private int _itemId;
        private int _count;
        /// <summary>
        /// Public and mutable: clearing a flag directly makes Write omit that field, while the
        /// property still returns its last stored value.
        /// </summary>
        public Isset __isset;
        public CSLimitSaleActivityBuyMsg()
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
                __isset.activityId = true;
                this._activityId = value;
            }
        }

        public int ItemId
        {
            get
            {
                return _itemId;
            }
            set
            {
                __isset.itemId = true;
                this._itemId = value;
            }
        }

        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                __isset.count = true;
                this._count = value;
            }
        }
        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSLimitSaleActivityBuyMsg");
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
            if (__isset.itemId)
            {
                field.Name = "itemId";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(ItemId);
                oprot.WriteFieldEnd();
            }
            // Example: with ActivityId = 5 and Count = 2 set and ItemId never set, Write emits
            // field 1 = 5 and field 3 = 2, then the stop, leaving a gap at ID 2.
            if (__isset.count)
            {
                field.Name = "count";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(Count);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
