/*
 * Decodes a mall item listing message from a Thrift protocol. It carries five single-byte values
 * (three categories, sex and sort type), a nested CommonDataPageInfos and an IsLimitMall flag.
 * Read loops over field headers until the stop marker and dispatches on field IDs 1 to 7, taking
 * each one only when its wire type matches. Mismatches and unknown IDs are skipped whole so later
 * fields still line up. Every accepted value passes through a setter that sets its __isset flag,
 * so callers can tell a sent 0 or false from an absent field.
 */
namespace IxbeLix
{
    using System;
    using Thrift;
    using Thrift.Protocol;
    using Thrift.Transport;

    [Serializable]
    public class SCMallItemsInfoMsg : TBase
    {
        /// <summary>
        /// The five byte fields map to IDs 1 to 5 in declaration order and stay 0 when absent.
        /// </summary>
        private byte _firstCategory;

        private byte _secondCategory;

        private byte _thirdCategory;

        private byte _sex;

        private byte _sortType;

        /// <summary>
        /// Field 6; null unless a struct-typed field 6 arrives, and then a fresh instance filled by
        /// its own Read.
        /// </summary>
        private CommonDataPageInfos _mallItemPageInfos;

        private bool _isLimitMall;
        
        /// <summary>
        /// Presence flags, one per field. Only the setters set them and nothing here resets them,
        /// so an instance that is read twice keeps the flags from the earlier read.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool firstCategory;

            public bool secondCategory;

            public bool thirdCategory;

            public bool sex;

            public bool sortType;

            public bool mallItemPageInfos;

            public bool isLimitMall;
        }

        public byte FirstCategory
        {
            get
            {
                return this._firstCategory;
            }
            set
            {
                this.__isset.firstCategory = true;
                this._firstCategory = value;
            }
        }

        public byte SecondCategory
        {
            get
            {
                return this._secondCategory;
            }
            set
            {
                this.__isset.secondCategory = true;
                this._secondCategory = value;
            }
        }

        public byte ThirdCategory
        {
            get
            {
                return this._thirdCategory;
            }
            set
            {
                this.__isset.thirdCategory = true;
                this._thirdCategory = value;
            }
        }

        public byte Sex
        {
            get
            {
                return this._sex;
            }
            set
            {
                this.__isset.sex = true;
                this._sex = value;
            }
        }

        public byte SortType
        {
            get
            {
                return this._sortType;
            }
            set
            {
                this.__isset.sortType = true;
                this._sortType = value;
            }
        }

        public CommonDataPageInfos MallItemPageInfos
        {
            get
            {
                return this._mallItemPageInfos;
            }
            set
            {
                this.__isset.mallItemPageInfos = true;
                this._mallItemPageInfos = value;
            }
        }

        public bool IsLimitMall
        {
            get
            {
                return this._isLimitMall;
            }
            set
            {
                this.__isset.isLimitMall = true;
                this._isLimitMall = value;
            }
        }
        
        /// <summary>
        /// Expects iprot to sit at the start of this struct, and consumes everything through the
        /// struct end, including the nested page data.
        /// </summary>
        public void Read(TProtocol iprot)
        {
            iprot.ReadStructBegin();
            TField l_tfield;
            while (true)
            {
                l_tfield = iprot.ReadFieldBegin();
                if (l_tfield.Type == TType.Stop)
                {
                    break;
                }

                switch (l_tfield.ID)
                {
                    case 1:
                        // Each byte field is accepted only with wire type Byte. For example, an ID
                        // 4 sent as i32 is skipped, so Sex stays 0 with its flag false.
                        if (l_tfield.Type == TType.Byte)
                        {
                            this.FirstCategory = iprot.ReadByte();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 2:
                        if (l_tfield.Type == TType.Byte)
                        {
                            this.SecondCategory = iprot.ReadByte();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 3:
                        if (l_tfield.Type == TType.Byte)
                        {
                            this.ThirdCategory = iprot.ReadByte();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 4:
                        if (l_tfield.Type == TType.Byte)
                        {
                            this.Sex = iprot.ReadByte();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 5:
                        if (l_tfield.Type == TType.Byte)
                        {
                            this.SortType = iprot.ReadByte();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 6:
                        if (l_tfield.Type == TType.Struct)
                        {
                            // Replaces any earlier page data, so a repeated field 6 keeps only the
                            // last one decoded.
                            this.MallItemPageInfos = new CommonDataPageInfos();
                            this.MallItemPageInfos.Read(iprot);
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 7:
                        // ID 7 is accepted only as Bool; any other type is skipped, and
                        // IsLimitMall stays false and unset.
                        if (l_tfield.Type == TType.Bool)
                        {
                            this.IsLimitMall = iprot.ReadBool();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    default:
                        // Any ID outside 1 to 7 is skipped whole, keeping the stream aligned for
                        // the next header.
                        TProtocolUtil.Skip(iprot, l_tfield.Type);
                        break;
                }
                
                // Closes each field before the loop reads the next header.
                iprot.ReadFieldEnd();
            }
            
            // Reached only after the stop marker, closing the struct opened at the start of Read.
            iprot.ReadStructEnd();
        }
        
        public void Write(TProtocol oprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
    }
}
