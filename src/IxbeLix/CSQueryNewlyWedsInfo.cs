/*
 * Carries two 64-bit ids as a Thrift struct for sending, while Read only logs an error. Each
 * property setter raises its flag in __isset, and Write emits just the flagged fields. Setting
 * only BrideId = 5, for example, writes field 2 alone and then the stop marker.
 */
namespace IxbeLix {
	using System;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

  [Serializable]
  public class CSQueryNewlyWedsInfo : TBase
  {
    private long _bridegroomId;
    private long _brideId;

    public long BridegroomId
    {
      get
      {
        return _bridegroomId;
      }
      set
      {
        // Write checks this flag rather than the value, so assigning 0 through the property still
        // sends the field, while assigning _bridegroomId directly would leave it out.
        __isset.bridegroomId = true;
        this._bridegroomId = value;
      }
    }

    public long BrideId
    {
      get
      {
        return _brideId;
      }
      set
      {
        __isset.brideId = true;
        this._brideId = value;
      }
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool bridegroomId;
      public bool brideId;
    }

    public void Read (TProtocol iprot)
    {
			ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSQueryNewlyWedsInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.bridegroomId) {
        field.Name = "bridegroomId";
        field.Type = TType.I64;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(BridegroomId);
        oprot.WriteFieldEnd();
      }
      if (__isset.brideId) {
        field.Name = "brideId";
        field.Type = TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(BrideId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
