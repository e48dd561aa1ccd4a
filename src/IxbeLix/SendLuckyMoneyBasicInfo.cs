/*
 * Represents one lucky-money record as a Thrift struct: two 64-bit values, an enum type, three
 * 32-bit amounts and an optional nested PlayerBaseInfo for the receiver. Every property setter
 * raises the matching flag in __isset, and those flags drive Write, which emits only flagged
 * fields in field-id order 1 to 7. Read decodes fields in any order and routes each one through
 * the setters, so a decoded object's flags match what arrived; it skips unknown ids and mismatched
 * types. ToString prints every value regardless of flags.
 */
namespace IxbeLix {
    using System;
    using System.Text;
    using Thrift.Protocol;

    [Serializable]
    public class SendLuckyMoneyBasicInfo : TBase {
        /// <summary>
        /// Backing values start at 0 or null; only __isset tells whether a 0 was sent as 0 or never
        /// set.
        /// </summary>
        private long _luckyMoneyId;
        private long _date;
        /// <summary>
        /// Holds whatever int arrives on the wire; a C# enum cast accepts values with no named
        /// member, so this can fall outside the declared members of LuckyMoneyType.
        /// </summary>
        private LuckyMoneyType _type;
        private int _sentAmount;
        private int _totalAmount;
        private int _totalSentAmount;
        /// <summary>
        /// Nested struct owned by this object; Read replaces it with a fresh instance rather than
        /// refilling an existing one.
        /// </summary>
        private PlayerBaseInfo _personalReceiverInfo;

        /// <summary>
        /// This is a public field of struct type, so it can be changed in place. For example,
        /// __isset.date = false drops date from the next Write while the stored value remains.
        /// </summary>
        public Isset __isset;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SendLuckyMoneyBasicInfo() {
        }

        public long LuckyMoneyId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _luckyMoneyId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                __isset.luckyMoneyId = true;
                _luckyMoneyId = value;
            }
        }

        public long Date {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _date;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                __isset.date = true;
                _date = value;
            }
        }

        public LuckyMoneyType Type {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _type;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Like every setter here, this flags the field as present, so assigning any value,
                // even the default, makes Write emit it.
                __isset.type = true;
                _type = value;
            }
        }

        public int SentAmount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _sentAmount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                __isset.sentAmount = true;
                _sentAmount = value;
            }
        }

        public int TotalAmount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _totalAmount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                __isset.totalAmount = true;
                _totalAmount = value;
            }
        }

        public int TotalSentAmount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _totalSentAmount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                __isset.totalSentAmount = true;
                _totalSentAmount = value;
            }
        }

        public PlayerBaseInfo PersonalReceiverInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _personalReceiverInfo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // The flag is raised even for null; Write still omits field 7 in that case,
                // because it also checks for a non-null value.
                __isset.personalReceiverInfo = true;
                _personalReceiverInfo = value;
            }
        }

        /// <summary>
        /// Decodes into this instance without resetting it. Fields missing from the stream keep
        /// their earlier values and flags, and a repeated field id overwrites the earlier value.
        /// Call it on a new instance to get only what the stream contains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Read(Thrift.Protocol.TProtocol iprot) {
            TField tField;
            short iD;

            iprot.ReadStructBegin();
            while (true)
            {
                tField = iprot.ReadFieldBegin();

                // Stop marks the end of this struct's fields; breaking here leaves the protocol
                // positioned for ReadStructEnd.
                if (tField.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }

                iD = tField.ID;
                switch (iD)
                {
                    case 1:
                        {
                            if (tField.Type == Thrift.Protocol.TType.I64)
                            {
                                LuckyMoneyId = iprot.ReadI64();
                            }
                            else
                            {
                                // A known id with an unexpected type is skipped like an unknown
                                // id, so the value and its flag stay as they were.
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                            }
                            break;
                        }
                    case 2:
                        {
                            if (tField.Type == Thrift.Protocol.TType.I64)
                            {
                                Date = iprot.ReadI64();
                            }
                            else
                            {
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                            }
                            break;
                        }
                    case 3:
                        {
                            if (tField.Type == Thrift.Protocol.TType.I32)
                            {
                                // The raw int is cast without range checks. Write casts it back
                                // with (int)Type, so an unnamed value such as 99 round-trips
                                // unchanged.
                                Type = (LuckyMoneyType)iprot.ReadI32();
                            }
                            else
                            {
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                            }
                            break;
                        }
                    case 4:
                        {
                            if (tField.Type == Thrift.Protocol.TType.I32)
                            {
                                SentAmount = iprot.ReadI32();
                            }
                            else
                            {
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                            }
                            break;
                        }
                    case 5:
                        {
                            if (tField.Type == Thrift.Protocol.TType.I32)
                            {
                                TotalAmount = iprot.ReadI32();
                            }
                            else
                            {
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                            }
                            break;
                        }
                    case 6:
                        {
                            if (tField.Type == Thrift.Protocol.TType.I32)
                            {
                                TotalSentAmount = iprot.ReadI32();
                            }
                            else
                            {
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                            }
                            break;
                        }
                    case 7:
                        {
                            if (tField.Type == Thrift.Protocol.TType.Struct)
                            {
                                // Assigning first sets the presence flag before the nested Read
                                // runs. The outer loop relies on PlayerBaseInfo.Read consuming the
                                // whole nested struct, so that the next ReadFieldBegin sees an
                                // outer field header. If the nested Read throws, the partly filled
                                // object stays assigned and flagged.
                                PersonalReceiverInfo = new PlayerBaseInfo();
                                PersonalReceiverInfo.Read(iprot);
                            }
                            else
                            {
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                            }
                            break;
                        }
                    default:
                        {
                            // Unknown ids are consumed whole, including nested structs or lists,
                            // which keeps the stream aligned.
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                            break;
                        }
                }

                // ReadFieldEnd is called for every non-Stop field, matched or skipped, which keeps
                // begin and end calls paired for protocols that track nesting.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        /// <summary>
        /// Emits only fields whose flag is set, in ascending id order, then the Stop marker. A
        /// freshly constructed object writes an empty struct; for example, setting only SentAmount
        /// = 5 writes just field 4 as I32 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Write(Thrift.Protocol.TProtocol oprot) {
            TStruct tStruct = new TStruct("SendLuckyMoneyBasicInfo");
            oprot.WriteStructBegin(tStruct);
            // One TField is reused for every field. Each block overwrites Name, Type and ID, so
            // nothing from the previous field carries over.
            TField tField = default(TField);

            if (__isset.luckyMoneyId)
            {
                tField.Name = "luckyMoneyId";
                tField.Type = Thrift.Protocol.TType.I64;
                tField.ID = 1;

                oprot.WriteFieldBegin(tField);
                oprot.WriteI64(LuckyMoneyId);
                oprot.WriteFieldEnd();
            }
            if (__isset.date)
            {
                tField.Name = "date";
                tField.Type = Thrift.Protocol.TType.I64;
                tField.ID = 2;

                oprot.WriteFieldBegin(tField);
                oprot.WriteI64(Date);
                oprot.WriteFieldEnd();
            }
            if (__isset.type)
            {
                tField.Name = "type";
                tField.Type = Thrift.Protocol.TType.I32;
                tField.ID = 3;

                oprot.WriteFieldBegin(tField);
                // The enum goes out as its underlying int, matching the I32 type that Read expects
                // for id 3.
                oprot.WriteI32((int)Type);
                oprot.WriteFieldEnd();
            }
            if (__isset.sentAmount)
            {
                tField.Name = "sentAmount";
                tField.Type = Thrift.Protocol.TType.I32;
                tField.ID = 4;

                oprot.WriteFieldBegin(tField);
                oprot.WriteI32(SentAmount);
                oprot.WriteFieldEnd();
            }
            if (__isset.totalAmount)
            {
                tField.Name = "totalAmount";
                tField.Type = Thrift.Protocol.TType.I32;
                tField.ID = 5;

                oprot.WriteFieldBegin(tField);
                oprot.WriteI32(TotalAmount);
                oprot.WriteFieldEnd();
            }
            if (__isset.totalSentAmount)
            {
                tField.Name = "totalSentAmount";
                tField.Type = Thrift.Protocol.TType.I32;
                tField.ID = 6;

                oprot.WriteFieldBegin(tField);
                oprot.WriteI32(TotalSentAmount);
                oprot.WriteFieldEnd();
            }
            // Unlike the value fields, the struct field needs both a flag and a non-null
            // reference. A flagged null is left out of the output rather than causing an
            // exception.
            if (PersonalReceiverInfo != null && __isset.personalReceiverInfo)
            {
                tField.Name = "personalReceiverInfo";
                tField.Type = Thrift.Protocol.TType.Struct;
                tField.ID = 7;

                oprot.WriteFieldBegin(tField);
                PersonalReceiverInfo.Write(oprot);
                oprot.WriteFieldEnd();
            }
            // The Stop marker is what ends the field loop in Read on the receiving side.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Prints all seven values whether or not their flags are set, so an unset amount shows as
        /// 0 and an unset receiver as &lt;null&gt;. The enum prints by member name, or as its
        /// number if no member matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString() {
            StringBuilder stringBuilder = new StringBuilder("SendLuckyMoneyBasicInfo(");
            stringBuilder.Append("LuckyMoneyId: ");
            stringBuilder.Append(LuckyMoneyId);
            stringBuilder.Append(",Date: ");
            stringBuilder.Append(Date);
            stringBuilder.Append(",Type: ");
            stringBuilder.Append(Type);
            stringBuilder.Append(",SentAmount: ");
            stringBuilder.Append(SentAmount);
            stringBuilder.Append(",TotalAmount: ");
            stringBuilder.Append(TotalAmount);
            stringBuilder.Append(",TotalSentAmount: ");
            stringBuilder.Append(TotalSentAmount);
            stringBuilder.Append(",PersonalReceiverInfo: ");
            stringBuilder.Append(PersonalReceiverInfo != null ? PersonalReceiverInfo.ToString() : "<null>");
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// One flag per field, all false by default; the property setters set them and Write reads
        /// them.
        /// </summary>
        [Serializable]
        public struct Isset {
            public bool luckyMoneyId;
            public bool date;
            public bool type;
            public bool sentAmount;
            public bool totalAmount;
            public bool totalSentAmount;
            public bool personalReceiverInfo;
        }
    }
}
