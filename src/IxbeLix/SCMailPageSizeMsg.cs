/*
 * Decodes a one-field message carrying an integer page size from a Thrift protocol. Read loops
 * over field headers until the stop marker, takes field 1 when it is an i32 and skips anything
 * else. If that field never arrives, PageSize stays 0 and its __isset flag stays false.
 */
namespace IxbeLix
{
    using System;
    using Thrift;
    using Thrift.Protocol;
    using Thrift.Transport;

    [Serializable]
    public class SCMailPageSizeMsg : TBase
    {
        private int _pageSize;
        
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool pageSize;
        }

        public int PageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this.__isset.pageSize = true;
                this._pageSize = value;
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
                    // Only ID 1 with type I32 is stored. For example, an ID 1 sent as i64 is
                    // skipped whole rather than narrowed.
                    case 1:
                        if (l_tfield.Type == TType.I32)
                        {
                            this.PageSize = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    default:
                        // Any other field ID is skipped so the loop reaches the stop marker.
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
