/// <summary>
/// Holds a single integer, GuildDeleteJudgeDays, read from field 1 of a Thrift struct; the setter
/// marks it present in __isset.
/// </summary>
[System.Serializable]
public class GuildDeleteCfg : Thrift.Protocol.TBase
{
  private int _guildDeleteJudgeDays;

  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool guildDeleteJudgeDays;
  }

  public GuildDeleteCfg() {
  }

  public int GuildDeleteJudgeDays {
    get {
      return _guildDeleteJudgeDays;
    }
    set {
      __isset.guildDeleteJudgeDays = true;
      this._guildDeleteJudgeDays = value;
    }
  }

  /// <summary>
  /// Any field other than an I32 field 1 is skipped. If field 1 is absent, the value stays 0 and
  /// its flag stays false.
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
            // A value of 0 that is actually sent still raises the flag, which is how it is told
            // apart from a missing field.
            GuildDeleteJudgeDays = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          break;
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
  }

}
