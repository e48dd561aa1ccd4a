/// <summary>
/// Two-integer record decoded from a Thrift struct: Memory comes from field 1 and People from field
/// 2, both expecting I32. Each setter raises its __isset flag, so values that were sent can be told
/// apart from defaults of zero.
/// </summary>
[System.Serializable]
public class GroundRoomDefaultPeople : Thrift.Protocol.TBase
{
  private int _Memory;
  private int _People;

  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool Memory;
    public bool People;
  }

  public GroundRoomDefaultPeople() {
  }

  public int Memory {
    get {
      return _Memory;
    }
    set {
      __isset.Memory = true;
      this._Memory = value;
    }
  }

  public int People {
    get {
      return _People;
    }
    set {
      __isset.People = true;
      this._People = value;
    }
  }

  /// <summary>
  /// Fields may arrive in either order. A field with an unknown ID, or with a type other than I32,
  /// is skipped and leaves the matching property at its prior value and flag.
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
            Memory = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            People = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        // Skipping consumes the entire unknown value so that the next field header is read from
        // the right position.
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
