/*
 * A fieldless message: Write produces just the CSClickDiyButtonMsg struct begin, a field stop and
 * the struct end. There is no property to set before writing.
 */
namespace IxbeLix
{

  [System.Serializable]
  public class CSClickDiyButtonMsg : Thrift.Protocol.TBase
  {
    public CSClickDiyButtonMsg()
    {
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");return;
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      Thrift.Protocol.TStruct tstruct = new Thrift.Protocol.TStruct("CSClickDiyButtonMsg");
      oprot.WriteStructBegin(tstruct);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
