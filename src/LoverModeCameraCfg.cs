/*
 * Holds a camera configuration record, eight int values plus nested lvGameCameraCfg,
 * lvExplodeCameraCfg and lvShowTimeCameraCfg structs, and fills it from a Thrift protocol stream
 * through Read. Read loops over the stream's fields, maps each ID from 1 to 11 to one property and
 * checks its wire type. Each property setter also marks the matching flag in __isset. The nested
 * structs at IDs 6, 7 and 8 are created fresh and read with their own Read on the same protocol,
 * so the outer loop resumes after their bytes. Unrecognised IDs and mismatched types are skipped
 * instead of raising errors.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

/// <summary>
/// Implements TBase. Int fields start at 0 and the three struct references at null until Read or a
/// setter fills them.
/// </summary>
[Serializable]
public class LoverModeCameraCfg : TBase
{
  private int _lvEnterCamera1;
  private int _lvEnterCamera2;
  private int _lvEndingCamera;
  private int _lvPeiduiCamera;
  private int _lvChenggongpeiduiCamera;
  /// <summary>
  /// Filled only from ID 6 with wire type Struct, or through LvGameCameraCfg. It stays null
  /// otherwise, and the same holds for the fields from IDs 7 and 8.
  /// </summary>
  private lvGameCameraCfg _lvGameCameraCfg;
  private lvExplodeCameraCfg _lvExplodeCameraCfg;
  private lvShowTimeCameraCfg _lvShowTimeCameraCfg;
  /// <summary>
  /// A plain int from ID 9; the code attaches no unit or range to it.
  /// </summary>
  private int _lvExplodeOtherTime;
  private int _lvModeFixedCamera;
  private int _lvModeShowtimeFixedCamera;

  /// <summary>
  /// One flag per field, all false by default. A flag becomes true only when the matching setter
  /// runs, whether that is from Read or from other code.
  /// </summary>
  [Serializable]
  public struct Isset {
    public bool lvEnterCamera1;
    public bool lvEnterCamera2;
    public bool lvEndingCamera;
    public bool lvPeiduiCamera;
    public bool lvChenggongpeiduiCamera;
    public bool lvGameCameraCfg;
    public bool lvExplodeCameraCfg;
    public bool lvShowTimeCameraCfg;
    public bool lvExplodeOtherTime;
    public bool lvModeFixedCamera;
    public bool lvModeShowtimeFixedCamera;
  }

  /// <summary>
  /// Public mutable struct field: setters change its members in place, while a copy taken earlier
  /// keeps the old flags.
  /// </summary>
  public Isset __isset;

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public LoverModeCameraCfg() {
  }

  /// <summary>
  /// Like every int property here, the setter marks the flag even for 0. For example,
  /// LvEnterCamera1 = 0 stores 0 and makes __isset.lvEnterCamera1 true, which differs from a record
  /// whose stream never carried ID 1.
  /// </summary>
  public int LvEnterCamera1
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvEnterCamera1;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvEnterCamera1 = true;
      this._lvEnterCamera1 = value;
    }
  }

  public int LvEnterCamera2
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvEnterCamera2;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvEnterCamera2 = true;
      this._lvEnterCamera2 = value;
    }
  }

  public int LvEndingCamera
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvEndingCamera;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvEndingCamera = true;
      this._lvEndingCamera = value;
    }
  }

  public int LvPeiduiCamera
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvPeiduiCamera;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvPeiduiCamera = true;
      this._lvPeiduiCamera = value;
    }
  }

  public int LvChenggongpeiduiCamera
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvChenggongpeiduiCamera;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvChenggongpeiduiCamera = true;
      this._lvChenggongpeiduiCamera = value;
    }
  }

  /// <summary>
  /// Stores the reference as given. Setting null still makes __isset.lvGameCameraCfg true, so the
  /// flag records assignment rather than presence of an object.
  /// </summary>
  public lvGameCameraCfg LvGameCameraCfg
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvGameCameraCfg;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvGameCameraCfg = true;
      this._lvGameCameraCfg = value;
    }
  }

  public lvExplodeCameraCfg LvExplodeCameraCfg
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvExplodeCameraCfg;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvExplodeCameraCfg = true;
      this._lvExplodeCameraCfg = value;
    }
  }

  public lvShowTimeCameraCfg LvShowTimeCameraCfg
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvShowTimeCameraCfg;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvShowTimeCameraCfg = true;
      this._lvShowTimeCameraCfg = value;
    }
  }

  public int LvExplodeOtherTime
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvExplodeOtherTime;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvExplodeOtherTime = true;
      this._lvExplodeOtherTime = value;
    }
  }

  public int LvModeFixedCamera
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvModeFixedCamera;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvModeFixedCamera = true;
      this._lvModeFixedCamera = value;
    }
  }

  public int LvModeShowtimeFixedCamera
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _lvModeShowtimeFixedCamera;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.lvModeShowtimeFixedCamera = true;
      this._lvModeShowtimeFixedCamera = value;
    }
  }

  /// <summary>
  /// Reads fields until Stop without clearing the object first. Values and flags from earlier
  /// assignments survive for IDs the stream does not carry. Example on a new instance: a stream
  /// with ID 9 as I32 value 300 and ID 6 as a Struct sets LvExplodeOtherTime to 300 and a new
  /// LvGameCameraCfg, raises those two flags, and leaves the other nine fields at 0 or null with
  /// flags false.
  /// </summary>
  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void Read (TProtocol iprot)
  {
    TField field;
    // Matched by ReadStructEnd after the loop so the protocol's struct nesting stays balanced.
    iprot.ReadStructBegin();
    while (true)
    {
      field = iprot.ReadFieldBegin();
      // Stop closes the struct, and no ReadFieldEnd follows it.
      if (field.Type == TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          if (field.Type == TType.I32) {
            LvEnterCamera1 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == TType.I32) {
            LvEnterCamera2 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 3:
          if (field.Type == TType.I32) {
            LvEndingCamera = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 4:
          if (field.Type == TType.I32) {
            LvPeiduiCamera = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 5:
          if (field.Type == TType.I32) {
            LvChenggongpeiduiCamera = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 6:
          if (field.Type == TType.Struct) {
            // A repeated ID 6 replaces the earlier object with a new one. The nested Read must
            // consume exactly its own struct, or the next ReadFieldBegin would start at the wrong
            // place.
            LvGameCameraCfg = new lvGameCameraCfg();
            LvGameCameraCfg.Read(iprot);
          } else { 
            // A Struct field sent with another wire type is skipped whole, leaving the reference
            // and its flag unchanged.
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 7:
          if (field.Type == TType.Struct) {
            LvExplodeCameraCfg = new lvExplodeCameraCfg();
            LvExplodeCameraCfg.Read(iprot);
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 8:
          if (field.Type == TType.Struct) {
            LvShowTimeCameraCfg = new lvShowTimeCameraCfg();
            LvShowTimeCameraCfg.Read(iprot);
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 9:
          if (field.Type == TType.I32) {
            LvExplodeOtherTime = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 10:
          if (field.Type == TType.I32) {
            LvModeFixedCamera = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 11:
          if (field.Type == TType.I32) {
            LvModeShowtimeFixedCamera = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        // IDs outside 1 to 11 are skipped by their wire type, so data with extra fields still
        // reads.
        default: 
          TProtocolUtil.Skip(iprot, field.Type);
          break;
      }
      // Called for every non-Stop field after its branch runs.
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
