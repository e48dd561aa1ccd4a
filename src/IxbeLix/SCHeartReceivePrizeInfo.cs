/*
 * Holds five fields decoded from a Thrift struct: two integers and three nested PrizeInfo structs.
 * Read walks the incoming fields by ID and stores each one through its property. Each setter also
 * raises the matching __isset flag, so after Read the flags show which fields arrived, not which
 * happen to be non-zero. Fields absent from the stream keep their current values and flags,
 * because Read never clears anything first.
 */
namespace IxbeLix
{
    [System.Serializable] 
    public class SCHeartReceivePrizeInfo : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Backing fields start at 0 or null. Only the property setters touch __isset, so writing
        /// these fields directly leaves the flags out of step.
        /// </summary>
        private int _updateReciveTimes;
        private long _friendId;
        private PrizeInfo _mustGiveReward;
        private PrizeInfo _maybeGiveReward;
        private PrizeInfo _prizes;
        
        public SCHeartReceivePrizeInfo()
        {
        }
        
        public int UpdateReciveTimes
        {
            get
            {
                return this._updateReciveTimes;
            }
            set
            {
                // The flag is raised even when value is 0, so a received 0 can still be told apart
                // from a missing field.
                this.__isset.updateReciveTimes = true;
                this._updateReciveTimes = value;
            }
        }
        public long FriendId
        {
            get
            {
                return this._friendId;
            }
            set
            {
                this.__isset.friendId = true;
                this._friendId = value;
            }
        }
        public PrizeInfo MustGiveReward
        {
            get
            {
                return this._mustGiveReward;
            }
            set
            {
                this.__isset.mustGiveReward = true;
                this._mustGiveReward = value;
            }
        }
        public PrizeInfo MaybeGiveReward
        {
            get
            {
                return this._maybeGiveReward;
            }
            set
            {
                this.__isset.maybeGiveReward = true;
                this._maybeGiveReward = value;
            }
        }
        
        public PrizeInfo Prizes
        {
            get
            {
                return this._prizes;
            }
            set
            {
                this.__isset.prizes = true;
                this._prizes = value;
            }
        }
        /// <summary>
        /// A struct value embedded in each instance; all flags start false and only the setters
        /// turn them on.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool updateReciveTimes;
            public bool friendId;
            public bool mustGiveReward;
            public bool maybeGiveReward;
            public bool prizes;
        }
        
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            Thrift.Protocol.TField field;
            iprot.ReadStructBegin();
            // Each pass handles one field header; the loop ends only when ReadFieldBegin returns a
            // header whose type is Stop.
            while (true)
            {
                field = iprot.ReadFieldBegin();
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }
                // IDs 1 to 5 map to the five properties. Any other ID goes to Skip, which consumes
                // its value by type so the next ReadFieldBegin starts at the following header.
                switch (field.ID)
                {
                    case 1:
                        // A field whose ID matches but whose wire type differs is skipped rather
                        // than read, leaving the property and its flag untouched.
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            UpdateReciveTimes = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.I64)
                        {
                            FriendId = iprot.ReadI64();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.Struct)
                        {
                            // A fresh PrizeInfo reads the nested struct from the same protocol; if
                            // ID 3 appears twice, the later instance replaces the earlier one.
                            MustGiveReward = new PrizeInfo();
                            MustGiveReward.Read(iprot);
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == Thrift.Protocol.TType.Struct)
                        {
                            MaybeGiveReward = new PrizeInfo();
                            MaybeGiveReward.Read(iprot);
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 5:
                        if (field.Type == Thrift.Protocol.TType.Struct)
                        {
                            Prizes = new PrizeInfo();
                            Prizes.Read(iprot);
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
                // ReadFieldEnd runs after every field, skipped ones included, so each
                // ReadFieldBegin stays paired with its end call.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }
        
        public void Write (Thrift.Protocol.TProtocol oprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
    }
}
