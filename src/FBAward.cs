/*
 * Holds one record of three 32-bit integers, ID, FuncIDmale and FuncIDfemale, decoded from Thrift
 * field IDs 1, 2 and 3. Read walks the field headers until the Stop marker. It stores each
 * matching I32 through its property, so the flags in __isset record which fields actually arrived.
 * A field received as 0 and a field that never arrived both read back as 0, and only those flags
 * tell them apart. FBAwardArray fills its dictionary values with this Read.
 */
using System;
using Thrift.Protocol;

[Serializable]
public class FBAward : TBase
{
  private int _ID;
  private int _FuncIDmale;
  private int _FuncIDfemale;
  /// <summary>
  /// Public and mutable. The setters raise these flags and nothing here lowers them, so reading
  /// into a reused instance keeps earlier values and flags for fields missing from the new stream.
  /// </summary>
  public FBAward.Isset __isset;

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public FBAward()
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
      // The flag is raised whatever the value, so assigning 0 still marks ID as present.
      this.__isset.ID = true;
      this._ID = value;
    }
  }

  public int FuncIDmale
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._FuncIDmale;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.FuncIDmale = true;
      this._FuncIDmale = value;
    }
  }

  public int FuncIDfemale
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._FuncIDfemale;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.FuncIDfemale = true;
      this._FuncIDfemale = value;
    }
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void Read(TProtocol iprot)
  {
    iprot.ReadStructBegin();
    while (true)
    {
      TField tfield = iprot.ReadFieldBegin();
      if (tfield.Type == TType.Stop)
        break;
      switch (tfield.ID)
      {
        case 1:
          // If field 1 arrives with another type, such as a string, it is skipped. ID then keeps
          // its prior value and its flag is unchanged.
          if (tfield.Type == TType.I32)
          {
            this.ID = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        case 2:
          if (tfield.Type == TType.I32)
          {
            this.FuncIDmale = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        case 3:
          if (tfield.Type == TType.I32)
          {
            this.FuncIDfemale = iprot.ReadI32();
            break;
          }
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        default:
          // Unknown field IDs, such as 4, are skipped by their declared type, so the reader stays
          // aligned with the next field header.
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
      }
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
    public bool FuncIDmale;
    public bool FuncIDfemale;
  }
}
