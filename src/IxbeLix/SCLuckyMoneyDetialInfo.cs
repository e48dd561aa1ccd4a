/*
 * Holds one decoded lucky money message: an id, a sender, counts, amounts, words, a type, a nested
 * receiver list and a received amount. Read pulls the struct from a Thrift protocol one field at a
 * time. Every value it accepts goes through a property setter, which sets the matching flag in
 * __isset. Sender and Receivers are nested structs that are built fresh and read in place from the
 * same protocol. After Read, a caller can check __isset to tell a field that was never sent from
 * one that arrived holding its default value.
 */
namespace IxbeLix
{
    using System;
    using Thrift;
    using Thrift.Protocol;
    using Thrift.Transport;

    [Serializable]
    public class SCLuckyMoneyDetialInfo : TBase
    {
        /// <summary>
        /// Field 1 on the wire, read as an i64; stays 0 when the message leaves it out.
        /// </summary>
        private long _luckyMoneyId;

        /// <summary>
        /// Field 2; null unless Read meets a struct-typed field 2, and then a new PlayerBaseInfo
        /// filled from the stream.
        /// </summary>
        private PlayerBaseInfo _sender;

        private int _totalNumber;

        private int _receivedNumber;

        private int _totalAmount;

        /// <summary>
        /// Field 6, read as a Thrift string; null when absent.
        /// </summary>
        private string _words;

        private LuckyMoneyType _type;

        /// <summary>
        /// Field 8; built and filled by Read only when field 8 arrives as a struct, otherwise null.
        /// </summary>
        private SCLuckyMoneyReceiverInfos _receivers;

        /// <summary>
        /// Field 9, an i32 like fields 3 to 5; 0 when absent.
        /// </summary>
        private int _receiveAmount;
        
        /// <summary>
        /// Per-field presence flags. Each setter below sets its flag and nothing in this class
        /// clears one, so a flag stays true even if the property is later set to null or 0.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool luckyMoneyId;

            public bool sender;

            public bool totalNumber;

            public bool receivedNumber;

            public bool totalAmount;

            public bool words;

            public bool type;

            public bool receivers;

            public bool receiveAmount;
        }

        /// <summary>
        /// Every setter follows the same rule: it marks the field in __isset before storing the
        /// value, so assigning a default value still counts as set.
        /// </summary>
        public long LuckyMoneyId
        {
            get
            {
                return this._luckyMoneyId;
            }
            set
            {
                this.__isset.luckyMoneyId = true;
                this._luckyMoneyId = value;
            }
        }

        public PlayerBaseInfo Sender
        {
            get
            {
                return this._sender;
            }
            set
            {
                this.__isset.sender = true;
                this._sender = value;
            }
        }

        public int TotalNumber
        {
            get
            {
                return this._totalNumber;
            }
            set
            {
                this.__isset.totalNumber = true;
                this._totalNumber = value;
            }
        }

        public int ReceivedNumber
        {
            get
            {
                return this._receivedNumber;
            }
            set
            {
                this.__isset.receivedNumber = true;
                this._receivedNumber = value;
            }
        }

        public int TotalAmount
        {
            get
            {
                return this._totalAmount;
            }
            set
            {
                this.__isset.totalAmount = true;
                this._totalAmount = value;
            }
        }

        public string Words
        {
            get
            {
                return this._words;
            }
            set
            {
                this.__isset.words = true;
                this._words = value;
            }
        }

        public LuckyMoneyType Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this.__isset.type = true;
                this._type = value;
            }
        }

        public SCLuckyMoneyReceiverInfos Receivers
        {
            get
            {
                return this._receivers;
            }
            set
            {
                this.__isset.receivers = true;
                this._receivers = value;
            }
        }

        public int ReceiveAmount
        {
            get
            {
                return this._receiveAmount;
            }
            set
            {
                this.__isset.receiveAmount = true;
                this._receiveAmount = value;
            }
        }
        
        /// <summary>
        /// Decodes the struct from iprot. ReadStructBegin comes before any field and ReadStructEnd
        /// after the stop marker, matching how the struct was opened on the wire.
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

                // Dispatches on the numeric field ID, and a field is taken only when its wire type
                // also matches. For example, an ID 3 that arrives as a string is skipped, and
                // TotalNumber keeps both its value and its flag.
                switch (l_tfield.ID)
                {
                    case 1:
                        if (l_tfield.Type == TType.I64)
                        {
                            this.LuckyMoneyId = iprot.ReadI64();
                        }
                        else
                        {
                            // Skip consumes the whole unexpected value, so the next ReadFieldBegin
                            // starts at the next field header and not in the middle of this one.
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 2:
                        if (l_tfield.Type == TType.Struct)
                        {
                            // A new PlayerBaseInfo replaces any earlier one, so if field 2 appears
                            // twice the last copy wins. Its own Read consumes the nested struct up
                            // to that struct's stop marker.
                            this.Sender = new PlayerBaseInfo();
                            this.Sender.Read(iprot);
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 3:
                        if (l_tfield.Type == TType.I32)
                        {
                            this.TotalNumber = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 4:
                        if (l_tfield.Type == TType.I32)
                        {
                            this.ReceivedNumber = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 5:
                        if (l_tfield.Type == TType.I32)
                        {
                            this.TotalAmount = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 6:
                        if (l_tfield.Type == TType.String)
                        {
                            this.Words = iprot.ReadString();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 7:
                        if (l_tfield.Type == TType.I32)
                        {
                            // The i32 is cast straight to LuckyMoneyType. C# lets an enum hold a
                            // number that matches none of its named members, so callers may see
                            // such a value.
                            this.Type = (LuckyMoneyType)iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 8:
                        if (l_tfield.Type == TType.Struct)
                        {
                            // Same pattern as Sender: a fresh SCLuckyMoneyReceiverInfos decodes
                            // the nested list from the shared protocol.
                            this.Receivers = new SCLuckyMoneyReceiverInfos();
                            this.Receivers.Read(iprot);
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 9:
                        if (l_tfield.Type == TType.I32)
                        {
                            this.ReceiveAmount = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    default:
                        // Any ID outside 1 to 9 is skipped whole, so the fields after it still
                        // decode.
                        TProtocolUtil.Skip(iprot, l_tfield.Type);
                        break;
                }
                
                // Closes each field after its value is read or skipped, before the next header is
                // read.
                iprot.ReadFieldEnd();
            }
            
            // Runs only after the stop marker breaks the loop, closing the struct opened by
            // ReadStructBegin.
            iprot.ReadStructEnd();
        }
        
        public void Write(TProtocol oprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
    }
}
