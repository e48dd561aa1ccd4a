/*
 * Holds three integer settings decoded from a Thrift protocol stream. Read walks the struct's
 * fields until a Stop marker and matches IDs 1 to 3 to the three properties. Each match is
 * assigned through the property setter, so its __isset flag also turns true. Fields with other IDs
 * or types are skipped. Callers can check __isset to tell a value read as zero from one that never
 * arrived.
 */
using System;
namespace ResConfigData
{
    [System.Serializable]
    public class HotBarCfg : Thrift.Protocol.TBase
    {
        private int _hotBarPercent;
        private int _hotBarAwardTimes;
        private int _hotBarCountNumber;

        /// <summary>
        /// Each flag starts false and is set only by the matching setter, so a field absent from
        /// the stream keeps flag false and value 0.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool hotBarPercent;
            public bool hotBarAwardTimes;
            public bool hotBarCountNumber;
        }

        public HotBarCfg()
        {
        }

        public int HotBarPercent
        {
            get
            {
                return _hotBarPercent;
            }
            set
            {
                // The flag is set for any assigned value, including 0, so presence never depends
                // on the number itself.
                __isset.hotBarPercent = true;
                this._hotBarPercent = value;
            }
        }

        public int HotBarAwardTimes
        {
            get
            {
                return _hotBarAwardTimes;
            }
            set
            {
                __isset.hotBarAwardTimes = true;
                this._hotBarAwardTimes = value;
            }
        }

        public int HotBarCountNumber
        {
            get
            {
                return _hotBarCountNumber;
            }
            set
            {
                __isset.hotBarCountNumber = true;
                this._hotBarCountNumber = value;
            }
        }

        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            Thrift.Protocol.TField field;
            // ReadStructBegin opens the field loop and ReadStructEnd closes it, keeping the
            // protocol's struct nesting balanced.
            iprot.ReadStructBegin();
            while (true)
            {
                field = iprot.ReadFieldBegin();
                // A Stop field ends the struct and is not followed by ReadFieldEnd.
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        // The type is checked as well as the ID; for example, a field 1 arriving
                        // as a string is skipped rather than misread, leaving HotBarPercent at 0
                        // with its flag false.
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            HotBarPercent = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            HotBarAwardTimes = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            HotBarCountNumber = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    // Skip consumes the whole value of an unknown field, so the next
                    // ReadFieldBegin lands on a field boundary and extra fields do not break
                    // reading.
                    default:
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                // Every non-Stop field, whether read or skipped, is closed here before the next
                // one begins.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

    }

}
