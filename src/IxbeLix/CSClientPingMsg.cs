/*
 * A fieldless message: Write emits only the CSClientPingMsg struct begin, a field stop and the
 * struct end. Sending it carries no data beyond the message itself.
 */
namespace IxbeLix
{

  [System.Serializable]
  public class CSClientPingMsg : Thrift.Protocol.TBase
  {
    public CSClientPingMsg()
    {
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");return;
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      Thrift.Protocol.TStruct tstruct = new Thrift.Protocol.TStruct("CSClientPingMsg");
      oprot.WriteStructBegin(tstruct);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
