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
  public class CSRefConstellationItemsMsg : TBase
  {
    private RefreshType _type;
    private byte _constellationId;

    /// <summary>
    /// 
    /// <seealso cref="RefreshType"/>
    /// </summary>
    public RefreshType Type
    {
      get
      {
        return _type;
      }
      set
      {
        __isset.type = true;
        this._type = value;
      }
    }

    public byte ConstellationId
    {
      get
      {
        return _constellationId;
      }
      set
      {
        __isset.constellationId = true;
        this._constellationId = value;
      }
    }

    [Serializable]
    public struct Isset {
      public bool type;
      public bool constellationId;
    }

    public Isset __isset;

    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSRefConstellationItemsMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.type) {
        field.Name = "type";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32((int)Type);
        oprot.WriteFieldEnd();
      }
      if (__isset.constellationId) {
        field.Name = "constellationId";
        field.Type = TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(ConstellationId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
