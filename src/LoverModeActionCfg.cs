/*
 * Holds one record of animation settings, a nested LoverModeMatchAnim plus nine int values, and
 * fills it from a Thrift protocol stream through Read. Read walks the stream's fields by numeric
 * ID and assigns each recognised field through its property. Every setter also raises the matching
 * flag in __isset, so the flags show which values came from data rather than from defaults. Field
 * 1 is read by handing the same protocol to a fresh LoverModeMatchAnim's own Read, so the stream
 * position moves past the nested struct before the outer loop continues.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

/// <summary>
/// Implements TBase so it can be read as a Thrift struct. On a new instance every int field is 0
/// and the nested reference is null until Read or a setter assigns them.
/// </summary>
[Serializable]
public class LoverModeActionCfg : TBase
{
  /// <summary>
  /// Assigned only from stream field ID 1 with wire type Struct, or through the property, so code
  /// reading it may see null.
  /// </summary>
  private LoverModeMatchAnim _loverModeMatchAnim;
  private int _loverModeGameBeginAnim;
  private int _loverModeFinishWinAnim;
  private int _loverModeFinishWinLoopAnim;
  private int _loverModeFinishLoseAnim;
  private int _loverModeFinishLoseLoopAnim;
  /// <summary>
  /// Fields 7 to 10 are plain ints taken from IDs 7 through 10; the code enforces no ordering or
  /// range between the start and end values.
  /// </summary>
  private int _loverModeDanceAnimStartID;
  private int _loverModeDanceAnimEndID;
  private int _loverModeDanceAnimWaitingEndID;
  private int _loverModeDanceAnimWaitingServerEndID;

  /// <summary>
  /// Holds one flag per field; as bool struct members they all start false. A flag turns true only
  /// through its property setter, even when the value set is 0, so a stored 0 can be told apart
  /// from an absent field.
  /// </summary>
  [Serializable]
  public struct Isset {
    public bool loverModeMatchAnim;
    public bool loverModeGameBeginAnim;
    public bool loverModeFinishWinAnim;
    public bool loverModeFinishWinLoopAnim;
    public bool loverModeFinishLoseAnim;
    public bool loverModeFinishLoseLoopAnim;
    public bool loverModeDanceAnimStartID;
    public bool loverModeDanceAnimEndID;
    public bool loverModeDanceAnimWaitingEndID;
    public bool loverModeDanceAnimWaitingServerEndID;
  }

  /// <summary>
  /// Public mutable struct field, so setters change its members in place. Copying __isset into a
  /// local gives a snapshot that later setters do not update.
  /// </summary>
  public Isset __isset;

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public LoverModeActionCfg() {
  }

  /// <summary>
  /// The setter raises the flag before storing, so assigning null still marks the field as set; the
  /// flag means assigned, not non-null.
  /// </summary>
  public LoverModeMatchAnim LoverModeMatchAnim
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loverModeMatchAnim;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loverModeMatchAnim = true;
      this._loverModeMatchAnim = value;
    }
  }

  /// <summary>
  /// Like every int property here, the setter sets the flag unconditionally. For example,
  /// LoverModeGameBeginAnim = 0 leaves the value 0 but makes __isset.loverModeGameBeginAnim true.
  /// </summary>
  public int LoverModeGameBeginAnim
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loverModeGameBeginAnim;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loverModeGameBeginAnim = true;
      this._loverModeGameBeginAnim = value;
    }
  }

  public int LoverModeFinishWinAnim
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loverModeFinishWinAnim;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loverModeFinishWinAnim = true;
      this._loverModeFinishWinAnim = value;
    }
  }

  public int LoverModeFinishWinLoopAnim
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loverModeFinishWinLoopAnim;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loverModeFinishWinLoopAnim = true;
      this._loverModeFinishWinLoopAnim = value;
    }
  }

  public int LoverModeFinishLoseAnim
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loverModeFinishLoseAnim;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loverModeFinishLoseAnim = true;
      this._loverModeFinishLoseAnim = value;
    }
  }

  public int LoverModeFinishLoseLoopAnim
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loverModeFinishLoseLoopAnim;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loverModeFinishLoseLoopAnim = true;
      this._loverModeFinishLoseLoopAnim = value;
    }
  }

  public int LoverModeDanceAnimStartID
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loverModeDanceAnimStartID;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loverModeDanceAnimStartID = true;
      this._loverModeDanceAnimStartID = value;
    }
  }

  public int LoverModeDanceAnimEndID
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loverModeDanceAnimEndID;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loverModeDanceAnimEndID = true;
      this._loverModeDanceAnimEndID = value;
    }
  }

  public int LoverModeDanceAnimWaitingEndID
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loverModeDanceAnimWaitingEndID;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loverModeDanceAnimWaitingEndID = true;
      this._loverModeDanceAnimWaitingEndID = value;
    }
  }

  public int LoverModeDanceAnimWaitingServerEndID
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loverModeDanceAnimWaitingServerEndID;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loverModeDanceAnimWaitingServerEndID = true;
      this._loverModeDanceAnimWaitingServerEndID = value;
    }
  }

  /// <summary>
  /// Reads fields until a Stop marker, matching each by ID and wire type. The object is not cleared
  /// first, so fields missing from this stream keep their earlier values and flags. Example on a
  /// new instance: a stream holding only field 2 as I32 value 5 leaves LoverModeGameBeginAnim at 5
  /// with its flag true, and every other field at 0 or null with its flag false.
  /// </summary>
  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void Read (TProtocol iprot)
  {
    TField field;
    // Paired with ReadStructEnd after the loop, so the protocol's nesting state stays balanced.
    iprot.ReadStructBegin();
    while (true)
    {
      field = iprot.ReadFieldBegin();
      // Stop ends the struct, and no ReadFieldEnd is called for it.
      if (field.Type == TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          // A new instance replaces any earlier one, so if ID 1 repeats only the last copy is
          // kept. Its Read consumes the nested struct from the same protocol, including that
          // struct's own Stop.
          if (field.Type == TType.Struct) {
            LoverModeMatchAnim = new LoverModeMatchAnim();
            LoverModeMatchAnim.Read(iprot);
          } else { 
            // Wrong wire type: the value is skipped so the stream stays aligned, and the field and
            // its flag are left as they were.
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == TType.I32) {
            // Assigned through the property so the flag is raised; if ID 2 repeats, the later
            // value overwrites the earlier one.
            LoverModeGameBeginAnim = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 3:
          if (field.Type == TType.I32) {
            LoverModeFinishWinAnim = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 4:
          if (field.Type == TType.I32) {
            LoverModeFinishWinLoopAnim = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 5:
          if (field.Type == TType.I32) {
            LoverModeFinishLoseAnim = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 6:
          if (field.Type == TType.I32) {
            LoverModeFinishLoseLoopAnim = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 7:
          if (field.Type == TType.I32) {
            LoverModeDanceAnimStartID = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 8:
          if (field.Type == TType.I32) {
            LoverModeDanceAnimEndID = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 9:
          if (field.Type == TType.I32) {
            LoverModeDanceAnimWaitingEndID = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 10:
          if (field.Type == TType.I32) {
            LoverModeDanceAnimWaitingServerEndID = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        // Any other ID, such as 11, is skipped by its wire type, so streams carrying extra fields
        // still parse.
        default: 
          TProtocolUtil.Skip(iprot, field.Type);
          break;
      }
      // Runs after every non-Stop field, whichever branch handled it.
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void Write(TProtocol oprot) 
  {
    ClientLog.Instance.LogError("This function is deleted.");
  }

}
