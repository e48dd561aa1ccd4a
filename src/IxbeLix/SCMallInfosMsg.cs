/*
 * Decodes a mall info message from a Thrift protocol: a nested CommonDataQueryByIdsResponse and an
 * IsLimitMall flag. Read walks field headers until the stop marker, builds and fills the nested
 * response when field 1 is a struct, reads field 2 when it is a bool, and skips any other field.
 * Each accepted value goes through a setter that marks it in __isset. This lets a caller tell a
 * false IsLimitMall that was sent apart from one that never arrived.
 */
namespace IxbeLix
{
    using System;
    using Thrift;
    using Thrift.Protocol;
    using Thrift.Transport;

    [Serializable]
    public class SCMallInfosMsg : TBase
    {
        private CommonDataQueryByIdsResponse _queryByIdsResponse;

        private bool _isLimitMall;
        
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool queryByIdsResponse;

            public bool isLimitMall;
        }

        public CommonDataQueryByIdsResponse QueryByIdsResponse
        {
            get
            {
                return this._queryByIdsResponse;
            }
            set
            {
                this.__isset.queryByIdsResponse = true;
                this._queryByIdsResponse = value;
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
                            // The nested response is created fresh on each read and decodes itself
                            // from the same protocol, leaving the stream at this struct's next
                            // field header.
                            this.QueryByIdsResponse = new CommonDataQueryByIdsResponse();
                            this.QueryByIdsResponse.Read(iprot);
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, l_tfield.Type);
                        }

                        break;
                    case 2:
                        // A field 2 sent with any type other than Bool is skipped, leaving
                        // IsLimitMall false and unset.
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
                        // Any ID other than 1 or 2 is skipped whole.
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
