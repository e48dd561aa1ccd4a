/// <summary>
/// Holds six integer settings decoded from one Thrift struct, where fields 1 through 6 all expect
/// the I32 wire type. Read loops over field headers until the Stop marker and routes each known ID
/// to its property setter. Any field with an unknown ID or an unexpected wire type is skipped.
/// Because the setters raise the matching __isset flag, a caller can separate values that were sent
/// from those left at zero. No value is range-checked; negative and zero values are stored as
/// given.
/// </summary>
[System.Serializable]
public class GroundRoomCoordinatefunction : Thrift.Protocol.TBase
{
  /// <summary>
  /// Every field defaults to zero. Zero is indistinguishable from an absent field except through
  /// __isset.
  /// </summary>
  private int _conditionRestriction;
  private int _realMaximumNumber;
  private int _groundRoomboxgrandtotalNumber;
  private int _gameAnnouncementMessageID;
  private int _gameAnnouncementRoomMessageID;
  private int _personNumberDeficencyRoomMessageID;

  /// <summary>
  /// The flag names match the backing fields, which begin lowercase, not the capitalised property
  /// names. Only the setters raise them, and nothing here clears them.
  /// </summary>
  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool conditionRestriction;
    public bool realMaximumNumber;
    public bool groundRoomboxgrandtotalNumber;
    public bool gameAnnouncementMessageID;
    public bool gameAnnouncementRoomMessageID;
    public bool personNumberDeficencyRoomMessageID;
  }

  public GroundRoomCoordinatefunction() {
  }

  public int ConditionRestriction {
    get {
      return _conditionRestriction;
    }
    set {
      // Any assignment, including 0 or a negative number, marks the field present.
      __isset.conditionRestriction = true;
      this._conditionRestriction = value;
    }
  }

  public int RealMaximumNumber {
    get {
      return _realMaximumNumber;
    }
    set {
      __isset.realMaximumNumber = true;
      this._realMaximumNumber = value;
    }
  }

  public int GroundRoomboxgrandtotalNumber {
    get {
      return _groundRoomboxgrandtotalNumber;
    }
    set {
      __isset.groundRoomboxgrandtotalNumber = true;
      this._groundRoomboxgrandtotalNumber = value;
    }
  }

  public int GameAnnouncementMessageID {
    get {
      return _gameAnnouncementMessageID;
    }
    set {
      __isset.gameAnnouncementMessageID = true;
      this._gameAnnouncementMessageID = value;
    }
  }

  public int GameAnnouncementRoomMessageID {
    get {
      return _gameAnnouncementRoomMessageID;
    }
    set {
      __isset.gameAnnouncementRoomMessageID = true;
      this._gameAnnouncementRoomMessageID = value;
    }
  }

  public int PersonNumberDeficencyRoomMessageID {
    get {
      return _personNumberDeficencyRoomMessageID;
    }
    set {
      __isset.personNumberDeficencyRoomMessageID = true;
      this._personNumberDeficencyRoomMessageID = value;
    }
  }

  /// <summary>
  /// Fields may arrive in any order. On a reused instance, fields missing from the input keep their
  /// earlier values and flags, so a fresh instance is needed for a clean read.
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
          // An I64 sent under ID 1 fails this check and is skipped whole. Reading it as 32 bits
          // instead would leave the remaining bytes unread and misalign every later field.
          if (field.Type == Thrift.Protocol.TType.I32) {   
            ConditionRestriction = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            RealMaximumNumber = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 3:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            GroundRoomboxgrandtotalNumber = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 4:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            GameAnnouncementMessageID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 5:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            GameAnnouncementRoomMessageID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 6:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            PersonNumberDeficencyRoomMessageID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        // IDs above 6, or any ID not listed, are consumed and dropped, so input carrying extra
        // fields still decodes.
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          break;
      }
      // Closes each field whether it was read or skipped, keeping the field framing aligned.
      iprot.ReadFieldEnd();
    }
    // Consumes the struct end so that an enclosing reader can continue after this record.
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
  }

}
