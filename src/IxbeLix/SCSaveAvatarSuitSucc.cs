/*
 * Decodes a one-field Thrift struct holding a byte SuitId. Read loops over the encoded fields
 * until Stop and stores field 1 through the SuitId setter when its wire type is Byte. Everything
 * else is skipped, so __isset.suitId turns true only when a byte-typed field 1 is decoded or a
 * caller sets the property.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class SCSaveAvatarSuitSucc : Thrift.Protocol.TBase
    {
        private byte _suitId;
        /// <summary>
        /// If field 1 is absent, SuitId keeps its default 0, which is also a valid byte value. This
        /// flag is the only way to tell the two cases apart.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool suitId;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SCSaveAvatarSuitSucc() {
        }
    
        public byte SuitId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _suitId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.suitId = true;
                this._suitId = value;
            }
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
              Thrift.Protocol.TField field = iprot.ReadFieldBegin();
              if (field.Type == Thrift.Protocol.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                case 1:
                  if (field.Type == Thrift.Protocol.TType.Byte) {
                    // If field 1 appears twice in one stream, the second value overwrites the
                    // first; the flag is already true either way.
                    SuitId = iprot.ReadByte();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                default: 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  break;
              }
              // Pairs each ReadFieldBegin, whether or not the field was stored.
              iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Write(Thrift.Protocol.TProtocol oprot) {
            ClientLog.Instance.LogError("This function is deleted.");
        }
    }
}
