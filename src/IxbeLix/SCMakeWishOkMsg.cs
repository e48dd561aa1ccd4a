/*
 * Decodes a message holding one Wish struct from a Thrift protocol. When field 1 arrives as a
 * struct, Read builds a new Wish and lets that object's own Read consume the nested data from the
 * same protocol. Any other field is skipped. If no struct-typed field 1 is present, Wish stays
 * null and its __isset flag stays false.
 */
namespace IxbeLix
{
    using System;
    using Thrift;
    using Thrift.Protocol;
    using Thrift.Transport;

    [Serializable]
    public class SCMakeWishOkMsg : TBase
    {
        private Wish _wish;
        
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool wish;
        }

        public Wish Wish
        {
            get
            {
                return this._wish;
            }
            set
            {
                this.__isset.wish = true;
                this._wish = value;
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
                        if (l_tfield.Type == TType.Struct)
                        {
                            // The setter runs before the nested Read, so the flag is already true
                            // even if that Read throws partway.
                            this.Wish = new Wish();
                            this.Wish.Read(iprot);
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    default:
                        // Unknown IDs are skipped whole, keeping the stream aligned for the next
                        // header.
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
