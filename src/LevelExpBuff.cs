/// <summary>
/// Holds five integer values decoded from one Thrift struct, fields 1 to 5 all of type I32. Read
/// walks the field headers until Stop, checks each wire type, and assigns through the property
/// setters so that __isset records which fields were present. Unknown or mistyped fields are
/// skipped whole. No range or consistency checks are made on the stored values.
/// </summary>
[System.Serializable]
public class LevelExpBuff : Thrift.Protocol.TBase
{
  /// <summary>
  /// ID here is just field 1. LevelExpBuffArray stores records under a separate map key, and no
  /// code shown compares the two.
  /// </summary>
  private int _ID;
  private int _PlayerLevel;
  private int _TaskExpParam;
  private int _AnnounceExpParam;
  private int _TourExpParam;

  /// <summary>
  /// Flags start false and are raised only by the setters, so a field left at 0 with its flag false
  /// was never sent.
  /// </summary>
  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool ID;
    public bool PlayerLevel;
    public bool TaskExpParam;
    public bool AnnounceExpParam;
    public bool TourExpParam;
  }

  public LevelExpBuff() {
  }

  public int ID {
    get {
      return _ID;
    }
    set {
      __isset.ID = true;
      this._ID = value;
    }
  }

  public int PlayerLevel {
    get {
      return _PlayerLevel;
    }
    set {
      __isset.PlayerLevel = true;
      this._PlayerLevel = value;
    }
  }

  public int TaskExpParam {
    get {
      return _TaskExpParam;
    }
    set {
      __isset.TaskExpParam = true;
      this._TaskExpParam = value;
    }
  }

  public int AnnounceExpParam {
    get {
      return _AnnounceExpParam;
    }
    set {
      __isset.AnnounceExpParam = true;
      this._AnnounceExpParam = value;
    }
  }

  public int TourExpParam {
    get {
      return _TourExpParam;
    }
    set {
      __isset.TourExpParam = true;
      this._TourExpParam = value;
    }
  }

  /// <summary>
  /// Fields may come in any order. A repeated field keeps its last value, and fields absent from
  /// the input keep whatever the instance already held.
  /// </summary>
  public void Read (Thrift.Protocol.TProtocol iprot)
  {
    iprot.ReadStructBegin();
    while (true)
    {
      Thrift.Protocol.TField field = iprot.ReadFieldBegin();
      if (field.Type == Thrift.Protocol.TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            // Assigning through ID rather than _ID is what sets __isset.ID.
            ID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            PlayerLevel = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 3:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            TaskExpParam = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 4:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            AnnounceExpParam = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 5:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            TourExpParam = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        // Unknown IDs are skipped by type, so input carrying extra fields still decodes.
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          break;
      }
      // Must follow every field, whether read or skipped, to keep the framing aligned.
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
  }

}
