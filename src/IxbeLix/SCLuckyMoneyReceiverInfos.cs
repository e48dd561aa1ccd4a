/*
 * Decodes one set of lucky money receivers from a Thrift protocol: two short values and a list of
 * LuckyMoneyReceiverInfo entries. Read walks the field headers until the stop marker, takes fields
 * 1 to 3 when their wire types match and skips everything else. Each accepted value goes through a
 * setter that marks it in __isset. The list is rebuilt on every read, one element struct at a
 * time, in wire order.
 */
namespace IxbeLix
{
    using System;
    using System.Collections.Generic;
    using Thrift;
    using Thrift.Protocol;
    using Thrift.Transport;

    [Serializable]
    public class SCLuckyMoneyReceiverInfos : TBase
    {
        private short _receiverCount;

        private short _startIndex;

        /// <summary>
        /// Null until field 3 arrives as a list. After that it holds the entries in wire order, and
        /// it is an empty list rather than null when the list count is 0.
        /// </summary>
        private List<LuckyMoneyReceiverInfo> _receivers;
        
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool receiverCount;

            public bool startIndex;

            public bool receivers;
        }

        public short ReceiverCount
        {
            get
            {
                return this._receiverCount;
            }
            set
            {
                this.__isset.receiverCount = true;
                this._receiverCount = value;
            }
        }

        public short StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                this.__isset.startIndex = true;
                this._startIndex = value;
            }
        }

        public List<LuckyMoneyReceiverInfo> Receivers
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
                        // Both short fields are taken only when sent as i16. Any other type is
                        // skipped, and the property keeps its default 0 and its unset flag.
                        if (l_tfield.Type == TType.I16)
                        {
                            this.ReceiverCount = iprot.ReadI16();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 2:
                        if (l_tfield.Type == TType.I16)
                        {
                            this.StartIndex = iprot.ReadI16();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 3:
                        if (l_tfield.Type == TType.List)
                        {
                            // A new list replaces any earlier one, so a repeated field 3 keeps
                            // only the last list's entries.
                            this.Receivers = new List<LuckyMoneyReceiverInfo>();
                            LuckyMoneyReceiverInfo _elem124 = default(LuckyMoneyReceiverInfo);
                            // The list header gives the element count. For example, a Count of 3
                            // runs the loop with indices 0, 1 and 2 and appends three entries.
                            TList _list125 = iprot.ReadListBegin();
                            for (int _i126 = 0; _i126 < _list125.Count; ++_i126)
                            {
                                _elem124 = new LuckyMoneyReceiverInfo();
                                _elem124 = new LuckyMoneyReceiverInfo();
                                // Each element's Read consumes one nested struct through its stop
                                // marker, leaving the stream at the next element or at the list
                                // end.
                                _elem124.Read(iprot);
                                this.Receivers.Add(_elem124);
                            }

                            // Closes the list after the last element and before ReadFieldEnd for
                            // field 3.
                            iprot.ReadListEnd();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    default:
                        TProtocolUtil.Skip(iprot, l_tfield.Type);
                        break;
                }
                
                iprot.ReadFieldEnd();
            }
            
            iprot.ReadStructEnd();
        }
        
        public void Write(TProtocol oprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
    }
}
