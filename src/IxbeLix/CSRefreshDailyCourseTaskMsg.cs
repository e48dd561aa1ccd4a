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
  public class CSRefreshDailyCourseTaskMsg : TBase
  {
    private int _courseId;

    public int CourseId
    {
      get
      {
        return _courseId;
      }
      set
      {
        __isset.courseId = true;
        this._courseId = value;
      }
    }

    [Serializable]
    public struct Isset {
      public bool courseId;
    }

    public Isset __isset;

    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSRefreshDailyCourseTaskMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.courseId) {
        field.Name = "courseId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CourseId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
