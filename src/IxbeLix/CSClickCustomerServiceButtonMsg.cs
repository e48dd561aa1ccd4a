/*
 * Describes a message with no fields. Write emits only the struct begin named
 * CSClickCustomerServiceButtonMsg, an immediate field stop and the struct end, so sending it is
 * the whole signal.
 */
namespace IxbeLix
{

  [System.Serializable]
  public class CSClickCustomerServiceButtonMsg : Thrift.Protocol.TBase
  {
    public CSClickCustomerServiceButtonMsg()
    {
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");return;
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      Thrift.Protocol.TStruct tstruct = new Thrift.Protocol.TStruct("CSClickCustomerServiceButtonMsg");
      oprot.WriteStructBegin(tstruct);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
