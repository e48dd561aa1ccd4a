/*
 * Has no fields. Write outputs the CSClickUploadPicButtonMsg struct begin, a field stop and the
 * struct end, so the message's arrival alone is the information.
 */
namespace IxbeLix
{

  [System.Serializable]
  public class CSClickUploadPicButtonMsg : Thrift.Protocol.TBase
  {
    public CSClickUploadPicButtonMsg()
    {
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");return;
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      Thrift.Protocol.TStruct tstruct = new Thrift.Protocol.TStruct("CSClickUploadPicButtonMsg");
      oprot.WriteStructBegin(tstruct);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
