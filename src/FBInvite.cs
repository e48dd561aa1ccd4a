/*
 * Holds one record of four 32-bit integers, ID, PlayerNum, PrizeItemIDmale and PrizeItemIDfemale,
 * decoded from Thrift field IDs 1 to 4 in that order. Read loops over field headers until Stop. It
 * stores each I32 through its property, which raises the matching flag in __isset, and skips
 * anything else by its declared type. FBInviteArray calls Read once per list element on the shared
 * protocol, so each call must consume exactly one struct.
 */
using System;
using Thrift.Collections;
using Thrift.Protocol;

[Serializable]
public class FBInvite : TBase
{
  private int _ID;
  private int _PlayerNum;
  private int _PrizeItemIDmale;
  private int _PrizeItemIDfemale;
  /// <summary>
  /// A value type, so all flags are false on construction. In this class they only go from false to
  /// true, through the setters.
  /// </summary>
  public FBInvite.Isset __isset;

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public FBInvite()
  {
  }

  public int ID
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._ID;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.ID = true;
      this._ID = value;
    }
  }

  public int PlayerNum
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._PlayerNum;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      // Read fills a field only through its property, so the flag tracks presence, not value: a
      // received PlayerNum of 0 still sets it.
      this.__isset.PlayerNum = true;
      this._PlayerNum = value;
    }
  }

  public int PrizeItemIDmale
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._PrizeItemIDmale;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.PrizeItemIDmale = true;
      this._PrizeItemIDmale = value;
    }
  }

  public int PrizeItemIDfemale
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._PrizeItemIDfemale;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.PrizeItemIDfemale = true;
      this._PrizeItemIDfemale = value;
    }
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void Read(TProtocol iprot)
  {
    iprot.ReadStructBegin();
    while (true)
    {
      TField tfield = iprot.ReadFieldBegin();
      // The Stop header marks the end of this record's fields. Control then reaches ReadStructEnd,
      // and the caller's next read starts at whatever follows.
      if (tfield.Type == TType.Stop)
        break;
      switch (tfield.ID)
      {
        case 1:
          if (tfield.Type == TType.I32)
          {
            this.ID = iprot.ReadI32();
            break;
          }
          // A type mismatch, such as field 1 arriving as I64, is consumed and dropped. On a new
          // instance, ID then stays 0 and its flag stays false.
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        case 2:
          if (tfield.Type == TType.I32)
          {
            this.PlayerNum = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        case 3:
          if (tfield.Type == TType.I32)
          {
            this.PrizeItemIDmale = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        case 4:
          if (tfield.Type == TType.I32)
          {
            this.PrizeItemIDfemale = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        default:
          // Any field ID outside 1 to 4 is skipped whole, nested containers included, so extra
          // fields in the data do not disturb the read.
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
      }
      // Closes every field before the next header is read, whether its value was stored or
      // skipped.
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void Write(TProtocol oprot)
  {
    ClientLog.Instance.LogError((object) "This function is deleted.");
  }

  [Serializable]
  public struct Isset
  {
    public bool ID;
    public bool PlayerNum;
    public bool PrizeItemIDmale;
    public bool PrizeItemIDfemale;
  }
}
