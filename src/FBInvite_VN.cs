/*
 * Holds one record of eleven 32-bit integers, decoded from Thrift field IDs 1 to 11 in the order
 * the properties are declared, from ID through AwardDiffer. Read walks the field headers until
 * Stop and stores each I32 through its property, which raises the matching flag in __isset.
 * Mismatched types and unknown IDs are skipped by their declared type, so the stream stays
 * aligned. FBInvite_VNArray calls Read once per map value, so each call must consume exactly one
 * struct. A missing field and a received 0 both read back as 0, and only __isset tells them apart.
 */
using System;
using Thrift.Protocol;

[Serializable]
public class FBInvite_VN : TBase
{
  private int _ID;
  private int _LimitType;
  private int _LimitParam;
  private int _PlayerNum;
  private int _BoyAwardFunc;
  private int _GirlAwardFunc;
  private int _ResetTimes;
  private int _CountID;
  private int _ResetVersion;
  private int _ResetCountID;
  private int _AwardDiffer;
  /// <summary>
  /// One flag per property. The setters raise them and nothing in this class lowers them, so a
  /// reused instance keeps its earlier flags.
  /// </summary>
  public FBInvite_VN.Isset __isset;

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public FBInvite_VN()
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
      // Raised whatever the value, so even 0 counts as set.
      this.__isset.ID = true;
      this._ID = value;
    }
  }

  public int LimitType
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._LimitType;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.LimitType = true;
      this._LimitType = value;
    }
  }

  public int LimitParam
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._LimitParam;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.LimitParam = true;
      this._LimitParam = value;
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
      this.__isset.PlayerNum = true;
      this._PlayerNum = value;
    }
  }

  public int BoyAwardFunc
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._BoyAwardFunc;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.BoyAwardFunc = true;
      this._BoyAwardFunc = value;
    }
  }

  public int GirlAwardFunc
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._GirlAwardFunc;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.GirlAwardFunc = true;
      this._GirlAwardFunc = value;
    }
  }

  public int ResetTimes
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._ResetTimes;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.ResetTimes = true;
      this._ResetTimes = value;
    }
  }

  public int CountID
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._CountID;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.CountID = true;
      this._CountID = value;
    }
  }

  public int ResetVersion
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._ResetVersion;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.ResetVersion = true;
      this._ResetVersion = value;
    }
  }

  public int ResetCountID
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._ResetCountID;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.ResetCountID = true;
      this._ResetCountID = value;
    }
  }

  public int AwardDiffer
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._AwardDiffer;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.AwardDiffer = true;
      this._AwardDiffer = value;
    }
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void Read(TProtocol iprot)
  {
    // Together with ReadStructEnd after the loop, this brackets exactly the fields of this one
    // record.
    iprot.ReadStructBegin();
    while (true)
    {
      TField tfield = iprot.ReadFieldBegin();
      if (tfield.Type == TType.Stop)
        break;
      // Every case accepts only I32. For example, field 3 sent as a string goes to Skip, and
      // LimitParam keeps its previous value.
      switch (tfield.ID)
      {
        case 1:
          if (tfield.Type == TType.I32)
          {
            this.ID = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        // The case numbers, not the property order, decide where each value lands. Field 2 fills
        // LimitType and field 4 fills PlayerNum.
        case 2:
          if (tfield.Type == TType.I32)
          {
            this.LimitType = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        case 3:
          if (tfield.Type == TType.I32)
          {
            this.LimitParam = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        case 4:
          if (tfield.Type == TType.I32)
          {
            this.PlayerNum = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        // Fields 5 and 6 fill BoyAwardFunc and GirlAwardFunc independently. A stream carrying only
        // field 5 leaves GirlAwardFunc at 0 with its flag false.
        case 5:
          if (tfield.Type == TType.I32)
          {
            this.BoyAwardFunc = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        case 6:
          if (tfield.Type == TType.I32)
          {
            this.GirlAwardFunc = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        case 7:
          if (tfield.Type == TType.I32)
          {
            this.ResetTimes = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        // Field 8 fills CountID and field 10 fills ResetCountID. They are separate fields, so one
        // can be set while the other is not.
        case 8:
          if (tfield.Type == TType.I32)
          {
            this.CountID = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        // If field 9 appears twice in the stream it is read twice, and the later value overwrites
        // ResetVersion.
        case 9:
          if (tfield.Type == TType.I32)
          {
            this.ResetVersion = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        case 10:
          if (tfield.Type == TType.I32)
          {
            this.ResetCountID = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        // Field 11 is the highest ID handled here; 12 or above goes to the default case.
        case 11:
          if (tfield.Type == TType.I32)
          {
            this.AwardDiffer = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        default:
          // Skip consumes a whole value of the declared type, including nested structs, lists or
          // maps, so an unknown field leaves no partial bytes behind.
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
      }
      // Closes the field header whether its value was stored or skipped, pairing each
      // ReadFieldBegin with one ReadFieldEnd.
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void Write(TProtocol oprot)
  {
    ClientLog.Instance.LogError((object) "This function is deleted.");
  }

  /// <summary>
  /// A value type whose flags default to false. Read it after Read to tell which of the eleven
  /// fields arrived.
  /// </summary>
  [Serializable]
  public struct Isset
  {
    public bool ID;
    public bool LimitType;
    public bool LimitParam;
    public bool PlayerNum;
    public bool BoyAwardFunc;
    public bool GirlAwardFunc;
    public bool ResetTimes;
    public bool CountID;
    public bool ResetVersion;
    public bool ResetCountID;
    public bool AwardDiffer;
  }
}
