using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
  #if !SILVERLIGHT
  [Serializable]
  #endif
  public class CSRefreshAnnounceCost : TBase
  {
    private byte _announceIndex;

    public byte AnnounceIndex
    {
      get
      {
        return _announceIndex;
      }
      set
      {
        __isset.announceIndex = true;
        this._announceIndex = value;
      }
    }

    [Serializable]
    public struct Isset {
      public bool announceIndex;
    }

    public Isset __isset;

    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSRefreshAnnounceCost");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.announceIndex) {
        field.Name = "announceIndex";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(AnnounceIndex);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
