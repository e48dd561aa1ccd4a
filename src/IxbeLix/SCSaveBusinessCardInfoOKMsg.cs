/*
 * Decodes a Thrift struct that declares no fields. Read still walks the full encoding, from struct
 * begin through any fields to Stop and struct end. That leaves the protocol positioned after the
 * message even when extra fields are present.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class SCSaveBusinessCardInfoOKMsg : Thrift.Protocol.TBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SCSaveBusinessCardInfoOKMsg() {
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
              // On an empty struct the first header read here is already Stop, so the loop body
              // below never runs.
              Thrift.Protocol.TField field = iprot.ReadFieldBegin();
              if (field.Type == Thrift.Protocol.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                // With no cases, each field is skipped by its reported type, whatever its ID.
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
