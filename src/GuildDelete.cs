/// <summary>
/// Holds five integer settings decoded from one Thrift struct, fields 1 to 5 all of type I32. Read
/// dispatches each field header by ID, checks the wire type, and assigns through the property
/// setter so the matching __isset flag is raised. Unknown IDs and mismatched types are skipped
/// without error. Absent fields remain zero, and only __isset shows whether a zero was actually
/// sent.
/// </summary>
[System.Serializable]
public class GuildDelete : Thrift.Protocol.TBase
{
  /// <summary>
  /// Defaults to 0. GuildDeleteArray stores these records under a separate map key, and nothing
  /// here ties that key to this value.
  /// </summary>
  private int _GuildLevel;
  private int _GuildDeleteContribution;
  private int _GuildDeleteOnlineRate;
  private int _GuildRescueContribution;
  private int _GuildRescueOnlineRate;

  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool GuildLevel;
    public bool GuildDeleteContribution;
    public bool GuildDeleteOnlineRate;
    public bool GuildRescueContribution;
    public bool GuildRescueOnlineRate;
  }

  public GuildDelete() {
  }

  public int GuildLevel {
    get {
      return _GuildLevel;
    }
    set {
      __isset.GuildLevel = true;
      this._GuildLevel = value;
    }
  }

  public int GuildDeleteContribution {
    get {
      return _GuildDeleteContribution;
    }
    set {
      __isset.GuildDeleteContribution = true;
      this._GuildDeleteContribution = value;
    }
  }

  public int GuildDeleteOnlineRate {
    get {
      return _GuildDeleteOnlineRate;
    }
    set {
      __isset.GuildDeleteOnlineRate = true;
      this._GuildDeleteOnlineRate = value;
    }
  }

  public int GuildRescueContribution {
    get {
      return _GuildRescueContribution;
    }
    set {
      __isset.GuildRescueContribution = true;
      this._GuildRescueContribution = value;
    }
  }

  public int GuildRescueOnlineRate {
    get {
      return _GuildRescueOnlineRate;
    }
    set {
      __isset.GuildRescueOnlineRate = true;
      this._GuildRescueOnlineRate = value;
    }
  }

  /// <summary>
  /// Fields may arrive in any order. Reading into a reused instance overwrites only the fields
  /// present in the input.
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
            // The property setter, not the backing field, is used so that __isset.GuildLevel
            // becomes true.
            GuildLevel = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            GuildDeleteContribution = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 3:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            GuildDeleteOnlineRate = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 4:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            GuildRescueContribution = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 5:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            GuildRescueOnlineRate = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        // Unlisted IDs are consumed by type so that later fields stay readable.
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          break;
      }
      // Required after every field, whether read or skipped, to keep the framing aligned.
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
  }

}
