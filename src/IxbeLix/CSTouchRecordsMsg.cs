/*
 * Holds one 64-bit character id for an outgoing Thrift message and writes it as a struct named
 * CSTouchRecordsMsg. Assigning Charid stores the value and raises the matching __isset flag. Write
 * checks that flag to decide whether field 1 appears in the output.
 */
namespace IxbeLix
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.CompilerServices;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;
  [Serializable]
  public class CSTouchRecordsMsg : TBase
  {

    private long _charid;

    /// <summary>
    /// The flag starts false, so a freshly constructed instance writes an empty struct containing
    /// only the stop marker.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool charid;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSTouchRecordsMsg()
    {
    }

    public long Charid
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _charid;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // The flag is raised even for 0, so Charid = 0 still produces field 1 with value 0 rather
        // than leaving the field out.
        __isset.charid = true;
        this._charid = value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSTouchRecordsMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.charid) {
        field.Name = "charid";
        field.Type = TType.I64;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Charid);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
