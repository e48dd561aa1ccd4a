/*
 * Wraps up to three nested log structs, GuildeLog, PerformanceLog and UploadPhotoLog, and writes
 * them to a Thrift protocol as struct CSClientLogMsg with IDs 1 to 3. A nested value goes out only
 * when its setter has raised the __isset flag and the value is not null. The nested value's own
 * Write then serialises it inside the field. Setting a property to null leaves that field out,
 * even though its flag is set.
 */
namespace IxbeLix
{

  [System.Serializable]
  public class CSClientLogMsg : Thrift.Protocol.TBase
  {
    private GuildeLog _guildeLog;
    public CSClientLogMsg.Isset __isset;
    private PerformanceLog _performanceLog;
    private UploadPhotoLog _uploadPhotoLog;

    public CSClientLogMsg()
    {
    }

    public GuildeLog GuildeLog
    {
      get
      {
        return this._guildeLog;
      }
      set
      {
        this.__isset.guildeLog = true;
        this._guildeLog = value;
      }
    }

    public PerformanceLog PerformanceLog
    {
      get
      {
        return this._performanceLog;
      }
      set
      {
        this.__isset.performanceLog = true;
        this._performanceLog = value;
      }
    }

    public UploadPhotoLog UploadPhotoLog
    {
      get
      {
        return this._uploadPhotoLog;
      }
      set
      {
        this.__isset.uploadPhotoLog = true;
        this._uploadPhotoLog = value;
      }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");return;
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      Thrift.Protocol.TStruct tstruct = new Thrift.Protocol.TStruct("CSClientLogMsg");
      oprot.WriteStructBegin(tstruct);
      Thrift.Protocol.TField tfield = new Thrift.Protocol.TField();
      // GuildeLog
      if (this.GuildeLog != null && this.__isset.guildeLog)
      {
        tfield.Name = "guildeLog";
        tfield.Type = Thrift.Protocol.TType.Struct;
        tfield.ID = 1;
        oprot.WriteFieldBegin(tfield);
        // The nested struct writes its own begin, fields and stop into the same protocol, between
        // this field's WriteFieldBegin and WriteFieldEnd. For that reason the field type must stay
        // Struct.
        this.GuildeLog.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // PerformanceLog
      if (this.PerformanceLog != null && this.__isset.performanceLog)
      {
        tfield.Name = "performanceLog";
        tfield.Type = Thrift.Protocol.TType.Struct;
        tfield.ID = 2;
        oprot.WriteFieldBegin(tfield);
        this.PerformanceLog.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // UploadPhotoLog
      if (this.UploadPhotoLog != null && this.__isset.uploadPhotoLog)
      {
        tfield.Name = "uploadPhotoLog";
        tfield.Type = Thrift.Protocol.TType.Struct;
        tfield.ID = 3;
        oprot.WriteFieldBegin(tfield);
        this.UploadPhotoLog.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // If none of the three logs is written, the output is still a complete, empty struct.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    [System.Serializable]
    public struct Isset
    {
      public bool guildeLog;
      public bool performanceLog;
      public bool uploadPhotoLog;
    }
  }
}
