/*
 * Holds six int values, WinShow1, WinShow2 and WinLoop plus the three matching Lose values, and
 * fills them from a Thrift protocol stream through Read. Read walks the stream's fields by ID 1 to
 * 6 and accepts each one only when its wire type is I32. It assigns each accepted value through
 * the property, whose setter also marks the matching __isset flag. Fields the stream lacks stay 0
 * with their flag false, so a stored 0 can be told apart from an absent value.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

[Serializable]
public class LoverModeCeleBrateAnimCfg : TBase
{
  private int _winShow1;
  private int _winShow2;
  private int _winLoop;
  private int _loseShow1;
  private int _loseShow2;
  private int _loseLoop;

  /// <summary>
  /// All flags start false. Each becomes true when its setter runs, including when the value set is
  /// 0.
  /// </summary>
  [Serializable]
  public struct Isset {
    public bool winShow1;
    public bool winShow2;
    public bool winLoop;
    public bool loseShow1;
    public bool loseShow2;
    public bool loseLoop;
  }

  public Isset __isset;

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public LoverModeCeleBrateAnimCfg() {
  }

  /// <summary>
  /// Like all six properties, the setter raises the flag before storing. For example, WinShow1 = 0
  /// keeps the value 0 but makes __isset.winShow1 true.
  /// </summary>
  public int WinShow1
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _winShow1;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.winShow1 = true;
      this._winShow1 = value;
    }
  }

  public int WinShow2
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _winShow2;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.winShow2 = true;
      this._winShow2 = value;
    }
  }

  public int WinLoop
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _winLoop;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.winLoop = true;
      this._winLoop = value;
    }
  }

  public int LoseShow1
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loseShow1;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loseShow1 = true;
      this._loseShow1 = value;
    }
  }

  public int LoseShow2
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loseShow2;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loseShow2 = true;
      this._loseShow2 = value;
    }
  }

  public int LoseLoop
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
      return _loseLoop;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
      __isset.loseLoop = true;
      this._loseLoop = value;
    }
  }

  /// <summary>
  /// Reads fields until Stop without resetting the object, so values from an earlier Read or setter
  /// survive for IDs this stream lacks. Example on a new instance: a stream with ID 3 as I32 value
  /// 7 and ID 4 as a string sets WinLoop to 7 and its flag. The string is skipped, so LoseShow1
  /// stays 0 with its flag false.
  /// </summary>
  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void Read (TProtocol iprot)
  {
    TField field;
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
          if (field.Type == TType.I32) {
            WinShow1 = iprot.ReadI32();
          } else { 
            // Wrong wire type: the value is skipped to keep the stream aligned, and the field and
            // flag are not touched.
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == TType.I32) {
            WinShow2 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 3:
          if (field.Type == TType.I32) {
            WinLoop = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 4:
          if (field.Type == TType.I32) {
            LoseShow1 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 5:
          if (field.Type == TType.I32) {
            LoseShow2 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 6:
          if (field.Type == TType.I32) {
            LoseLoop = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        // IDs outside 1 to 6 are skipped by their wire type so extra fields do not stop the read.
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
