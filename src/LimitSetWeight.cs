/// <summary>
/// Holds three integers decoded from one Thrift struct: LimitType from field 1, LimitWeight from
/// field 2 and TargetValue from field 3, all I32. Each setter raises the matching __isset flag, so
/// a sent zero can be distinguished from an absent field.
/// </summary>
[System.Serializable]
public class LimitSetWeight : Thrift.Protocol.TBase
{
  private int _LimitType;
  private int _LimitWeight;
  private int _TargetValue;

  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool LimitType;
    public bool LimitWeight;
    public bool TargetValue;
  }

  public LimitSetWeight() {
  }

  public int LimitType {
    get {
      return _LimitType;
    }
    set {
      __isset.LimitType = true;
      this._LimitType = value;
    }
  }

  public int LimitWeight {
    get {
      return _LimitWeight;
    }
    set {
      __isset.LimitWeight = true;
      this._LimitWeight = value;
    }
  }

  public int TargetValue {
    get {
      return _TargetValue;
    }
    set {
      __isset.TargetValue = true;
      this._TargetValue = value;
    }
  }

  /// <summary>
  /// Loops over field headers until Stop. Known IDs with the I32 type are stored, and every other
  /// field is skipped whole. Reusing an instance keeps earlier values for fields that are not
  /// resent.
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
            // No range check is applied, so any 32-bit value, negatives included, is stored as
            // given.
            LimitType = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            LimitWeight = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 3:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            TargetValue = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        // Skipping by declared type lets newer input with additional fields still decode here.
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
