/*
 * A fieldless message: Write emits only the CSClickUploadHeadButtonMsg struct begin, an immediate
 * field stop and the struct end. There is nothing to assign before sending it.
 */
namespace IxbeLix
{

  [System.Serializable]
  public class CSClickUploadHeadButtonMsg : Thrift.Protocol.TBase
  {
    public CSClickUploadHeadButtonMsg()
    {
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");return;
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      Thrift.Protocol.TStruct tstruct = new Thrift.Protocol.TStruct("CSClickUploadHeadButtonMsg");
      oprot.WriteStructBegin(tstruct);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
