/*
 * Writes a share-click message to a Thrift protocol with up to two fields: ShareType as an I32 (ID
 * 1) and the ShareWhere string (ID 2). Each setter raises its __isset flag, and Write emits only
 * flagged fields. ShareWhere is also dropped when it is null.
 */
namespace IxbeLix
{

  [System.Serializable]
  public class CSClickShareButtonMsg : Thrift.Protocol.TBase
  {
    private ShareType _shareType;
    public CSClickShareButtonMsg.Isset __isset;
    private string _shareWhere;

    public CSClickShareButtonMsg()
    {
    }

    public ShareType ShareType
    {
      get
      {
        return this._shareType;
      }
      set
      {
        this.__isset.shareType = true;
        this._shareType = value;
      }
    }

    public string ShareWhere
    {
      get
      {
        return this._shareWhere;
      }
      set
      {
        this.__isset.shareWhere = true;
        this._shareWhere = value;
      }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");return;
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      Thrift.Protocol.TStruct tstruct = new Thrift.Protocol.TStruct("CSClickShareButtonMsg");
      oprot.WriteStructBegin(tstruct);
      Thrift.Protocol.TField tfield = new Thrift.Protocol.TField();
      // ShareType
      if (this.__isset.shareType)
      {
        tfield.Name = "shareType";
        tfield.Type = Thrift.Protocol.TType.I32;
        tfield.ID = 1;
        oprot.WriteFieldBegin(tfield);
        // The cast sends the enum's underlying integer, so the receiver sees numeric values only.
        // Changing the numeric values of ShareType members changes what goes over the wire.
        oprot.WriteI32((int) this.ShareType);
        oprot.WriteFieldEnd();
      }
      // ShareWhere
      if (this.ShareWhere != null && this.__isset.shareWhere)
      {
        tfield.Name = "shareWhere";
        tfield.Type = Thrift.Protocol.TType.String;
        tfield.ID = 2;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteString(this.ShareWhere);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    [System.Serializable]
    public struct Isset
    {
      public bool shareType;
      public bool shareWhere;
    }
  }
}
