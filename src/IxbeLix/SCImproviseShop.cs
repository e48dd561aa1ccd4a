/*
 * Decodes a 32-bit Version and a map from 32-bit keys to byte values out of a Thrift struct. Read
 * stores each field through its property, setting the matching __isset flag, and skips any field
 * with an unknown ID or an unexpected wire type.
 */
namespace IxbeLix
{
    [System.Serializable] 
    public class SCImproviseShop : Thrift.Protocol.TBase
    {
        private int _version;
        /// <summary>
        /// Null until field 2 arrives. Keys are unique, so the entry count can be smaller than the
        /// count sent in the stream.
        /// </summary>
        private System.Collections.Generic.Dictionary<int,byte> _shopItems;
        
        public SCImproviseShop()
        {
        }
        
        public int Version
        {
            get
            {
                return this._version;
            }
            set
            {
                this.__isset.version = true;
                this._version = value;
            }
        }
        
        public System.Collections.Generic.Dictionary<int,byte> ShopItems
        {
            get
            {
                return this._shopItems;
            }
            set
            {
                this.__isset.shopItems = true;
                this._shopItems = value;
            }
        }
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool version;
            public bool shopItems;
        }
        
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            Thrift.Protocol.TField field;
            Thrift.Protocol.TMap _map76;
            int _i78;
            int _key79;
            byte _val80;
            iprot.ReadStructBegin();
            while (true)
            {
                field = iprot.ReadFieldBegin();
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }
                // Version is field 1 and must be I32; the map is field 2 and must be Map,
                // otherwise the whole field is skipped.
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            Version = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.Map)
                        {
                            // A new dictionary replaces any earlier one, so entries are never
                            // merged across repeated occurrences of field 2.
                            ShopItems = new System.Collections.Generic.Dictionary<int,byte>();
                            _map76 = iprot.ReadMapBegin();
                            // Each iteration reads one key and then one value, in that order,
                            // matching how the pairs are laid out in the stream.
                            for (_i78 = 0; _i78 < _map76.Count; ++_i78)
                            {
                                _key79 = iprot.ReadI32();
                                _val80 = iprot.ReadByte();
                                // The indexer overwrites instead of throwing on a repeated key:
                                // pairs (7,1) then (7,2) leave a single entry in which 7 maps to
                                // 2.
                                ShopItems[_key79] = _val80;
                            }
                            // ReadMapEnd closes the map before ReadFieldEnd, keeping the begin and
                            // end calls paired.
                            iprot.ReadMapEnd();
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
