/*
 * Decodes a Thrift struct with no fields of its own. Read consumes the struct begin, discards each
 * field it finds until Stop, and consumes the struct end. Receiving the message is the only
 * information it carries.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class SCRoomStatusNeedSync : Thrift.Protocol.TBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SCRoomStatusNeedSync() {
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
                // Every field ID lands here, so any field that is present is consumed and thrown
                // away instead of leaving the stream misaligned.
                default: 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  break;
              }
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
