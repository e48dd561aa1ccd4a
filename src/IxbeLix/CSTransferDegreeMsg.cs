/*
 * Carries a single 64-bit character id to be serialized through Thrift as the CSTransferDegreeMsg
 * struct. The TransferCharId setter records that the id was given. Write emits field 1 only when
 * that record is present, and then writes the stop marker.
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
  public class CSTransferDegreeMsg : TBase
  {

    private long _transferCharId;

    /// <summary>
    /// This is public, so callers can clear a flag directly and drop the field from the next Write
    /// without touching the stored value.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool transferCharId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSTransferDegreeMsg()
    {
    }

    public long TransferCharId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _transferCharId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.transferCharId = true;
        this._transferCharId = value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSTransferDegreeMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.transferCharId) {
        field.Name = "transferCharId";
        field.Type = TType.I64;
        // The receiver matches on field ID 1 and type I64, not on the name, so changing either
        // breaks decoding on the other side.
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(TransferCharId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
