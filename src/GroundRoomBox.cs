/// <summary>
/// Holds one decoded record of thirteen integer identifiers and timings, one string mount point and
/// one integer distance, filled from a Thrift protocol stream by Read. Each property setter stores
/// its value and also raises the flag of the same name in __isset. After Read, a caller can
/// therefore tell the fields that appeared in the input from those still at their default of zero
/// or null. Read walks the struct one field header at a time and dispatches on the numeric field
/// ID. It checks the wire type before reading, so IDs 1 to 15 and their expected types form the
/// contract with whatever wrote the data.
/// </summary>
[System.Serializable]
public class GroundRoomBox : Thrift.Protocol.TBase
{
  /// <summary>
  /// Backing fields stay at 0, or null for the string, until their property setter runs. The
  /// getters return that default without signalling absence, so only __isset shows whether a value
  /// was actually supplied.
  /// </summary>
  private int _ID;
  private int _OpenTime;
  private int _BoxIdleModelEffectID;
  private int _BoxIdleActionID;
  private int _BoxOpeningActionID;
  private int _BoxAfterOpeningActionID;
  private int _BoxDisappearTime;
  private int _BoxEventModelEffectID;
  private int _BoxEventActionID;
  private int _BoxEventDisappearTime;
  private int _CharActionID;
  private int _BoxOpeningCharActionID;
  private int _CharEffectID;
  /// <summary>
  /// The only non-integer field; it stays null unless field 14 arrives with the String wire type.
  /// </summary>
  private string _EffectMountPoint;
  private int _BoxFiguresDistance;

  /// <summary>
  /// Public presence flags, one per backing field. They start false and are raised by the property
  /// setters, and nothing in this class lowers them again. Because the field is public, callers can
  /// change flags directly.
  /// </summary>
  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool ID;
    public bool OpenTime;
    public bool BoxIdleModelEffectID;
    public bool BoxIdleActionID;
    public bool BoxOpeningActionID;
    public bool BoxAfterOpeningActionID;
    public bool BoxDisappearTime;
    public bool BoxEventModelEffectID;
    public bool BoxEventActionID;
    public bool BoxEventDisappearTime;
    public bool CharActionID;
    public bool BoxOpeningCharActionID;
    public bool CharEffectID;
    public bool EffectMountPoint;
    public bool BoxFiguresDistance;
  }

  /// <summary>
  /// Sets nothing, so every flag starts false and every field starts at its default.
  /// </summary>
  public GroundRoomBox() {
  }

  public int ID {
    get {
      return _ID;
    }
    set {
      // The flag is raised for any assignment, including 0. For example, reading field 1 with
      // value 0 still marks ID as present, even though ID then reads the same as when it was never
      // sent.
      __isset.ID = true;
      this._ID = value;
    }
  }

  public int OpenTime {
    get {
      return _OpenTime;
    }
    set {
      __isset.OpenTime = true;
      this._OpenTime = value;
    }
  }

  public int BoxIdleModelEffectID {
    get {
      return _BoxIdleModelEffectID;
    }
    set {
      __isset.BoxIdleModelEffectID = true;
      this._BoxIdleModelEffectID = value;
    }
  }

  public int BoxIdleActionID {
    get {
      return _BoxIdleActionID;
    }
    set {
      __isset.BoxIdleActionID = true;
      this._BoxIdleActionID = value;
    }
  }

  public int BoxOpeningActionID {
    get {
      return _BoxOpeningActionID;
    }
    set {
      __isset.BoxOpeningActionID = true;
      this._BoxOpeningActionID = value;
    }
  }

  public int BoxAfterOpeningActionID {
    get {
      return _BoxAfterOpeningActionID;
    }
    set {
      __isset.BoxAfterOpeningActionID = true;
      this._BoxAfterOpeningActionID = value;
    }
  }

  public int BoxDisappearTime {
    get {
      return _BoxDisappearTime;
    }
    set {
      __isset.BoxDisappearTime = true;
      this._BoxDisappearTime = value;
    }
  }

  public int BoxEventModelEffectID {
    get {
      return _BoxEventModelEffectID;
    }
    set {
      __isset.BoxEventModelEffectID = true;
      this._BoxEventModelEffectID = value;
    }
  }

  public int BoxEventActionID {
    get {
      return _BoxEventActionID;
    }
    set {
      __isset.BoxEventActionID = true;
      this._BoxEventActionID = value;
    }
  }

  public int BoxEventDisappearTime {
    get {
      return _BoxEventDisappearTime;
    }
    set {
      __isset.BoxEventDisappearTime = true;
      this._BoxEventDisappearTime = value;
    }
  }

  public int CharActionID {
    get {
      return _CharActionID;
    }
    set {
      __isset.CharActionID = true;
      this._CharActionID = value;
    }
  }

  public int BoxOpeningCharActionID {
    get {
      return _BoxOpeningCharActionID;
    }
    set {
      __isset.BoxOpeningCharActionID = true;
      this._BoxOpeningCharActionID = value;
    }
  }

  public int CharEffectID {
    get {
      return _CharEffectID;
    }
    set {
      __isset.CharEffectID = true;
      this._CharEffectID = value;
    }
  }

  public string EffectMountPoint {
    get {
      return _EffectMountPoint;
    }
    set {
      __isset.EffectMountPoint = true;
      this._EffectMountPoint = value;
    }
  }

  public int BoxFiguresDistance {
    get {
      return _BoxFiguresDistance;
    }
    set {
      __isset.BoxFiguresDistance = true;
      this._BoxFiguresDistance = value;
    }
  }

  /// <summary>
  /// Consumes one struct from iprot and leaves the stream after the struct's end marker. Fields may
  /// arrive in any order and any subset, and a repeated field overwrites the earlier value. On a
  /// reused instance, fields absent from the input keep their previous values and flags.
  /// </summary>
  public void Read (Thrift.Protocol.TProtocol iprot)
  {
    iprot.ReadStructBegin();
    while (true)
    {
      // Each pass reads one field header. The Stop type is the loop's only normal exit; otherwise
      // it ends only if the protocol throws.
      Thrift.Protocol.TField field = iprot.ReadFieldBegin();
      if (field.Type == Thrift.Protocol.TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          // The wire type is checked before reading. If field 1 arrives as a String,
          // TProtocolUtil.Skip consumes it whole instead of reading it as 32 bits, and ID keeps
          // its old value and flag.
          if (field.Type == Thrift.Protocol.TType.I32) {   
            // Assigning through the property rather than _ID is what raises __isset.ID.
            ID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            OpenTime = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 3:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            BoxIdleModelEffectID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 4:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            BoxIdleActionID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 5:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            BoxOpeningActionID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 6:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            BoxAfterOpeningActionID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 7:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            BoxDisappearTime = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 8:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            BoxEventModelEffectID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 9:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            BoxEventActionID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 10:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            BoxEventDisappearTime = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 11:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            CharActionID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 12:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            BoxOpeningCharActionID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 13:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            CharEffectID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 14:
          // Field 14 is the only ID that expects the String type; every other known ID expects
          // I32.
          if (field.Type == Thrift.Protocol.TType.String) {   
            EffectMountPoint = iprot.ReadString();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 15:
          if (field.Type == Thrift.Protocol.TType.I32) {   
            BoxFiguresDistance = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        // Unknown IDs are skipped by their declared type, so input with extra fields still
        // decodes. The skip consumes the whole value, including any nested struct or collection.
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          break;
      }
      // Runs after every field, whether read or skipped, so the protocol's field framing stays in
      // step.
      iprot.ReadFieldEnd();
    }
    // Closes the struct opened by ReadStructBegin. A caller reading several structs in sequence,
    // as the array types do, relies on this pairing.
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
  }

}
