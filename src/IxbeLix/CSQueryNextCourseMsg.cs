/*
 * Sends one 32-bit course id as a Thrift struct, while Read only logs an error. The setter marks
 * __isset, and Write consults that flag to decide whether field 1 is emitted.
 */
namespace IxbeLix {
	using System;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

  [Serializable]
  public class CSQueryNextCourseMsg : TBase
  {
    private int _curCourseId;

    public int CurCourseId
    {
      get
      {
        return _curCourseId;
      }
      set
      {
        __isset.curCourseId = true;
        this._curCourseId = value;
      }
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool curCourseId;
    }

    public void Read (TProtocol iprot)
    {
			ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSQueryNextCourseMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A new instance has this flag false, so if CurCourseId is never set the message is an empty
      // struct with only a stop marker.
      if (__isset.curCourseId) {
        field.Name = "curCourseId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CurCourseId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
