/*
 * Holds one string setting decoded from a Thrift protocol stream. Read loops over the struct's
 * fields until a Stop marker and stores field 1 through the property setter when it is a string.
 * Every other field is skipped.
 */
using System;
namespace ResConfigData
{
    [System.Serializable]
    public class Icon : Thrift.Protocol.TBase
    {
        private string _playTypeIconNotOpen;

        /// <summary>
        /// The flag stays false unless the property was assigned, so a missing entry can be told
        /// apart from one explicitly assigned, even assigned null.
        /// </summary>
        public Isset __isset;

        [System.Serializable]
        public struct Isset
        {
            public bool playTypeIconNotOpen;            
        }
        
        public Icon()
        {
        }
        
        public string PlayTypeIconNotOpen
        {
            get
            {
                return _playTypeIconNotOpen;
            }
            set
            {
                __isset.playTypeIconNotOpen = true;
                this._playTypeIconNotOpen = value;
            }
        }

        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            Thrift.Protocol.TField field;
            iprot.ReadStructBegin();
            while (true)
            {
                field = iprot.ReadFieldBegin();
                if (field.Type == Thrift.Protocol.TType.Stop)
                { 
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        // A field 1 of any other type is skipped, leaving the value null and its
                        // flag false.
                        if (field.Type == Thrift.Protocol.TType.String) {
                            PlayTypeIconNotOpen = iprot.ReadString();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    // Skipping consumes the entire unknown value so that reading stays aligned on
                    // the next field.
                    default: 
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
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
