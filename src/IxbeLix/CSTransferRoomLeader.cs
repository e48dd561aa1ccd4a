/*
 * Packages one member character id as the CSTransferRoomLeader Thrift struct. Setting MemberCharId
 * marks it present in __isset. Write serializes it as i64 field 1 only when it is marked, so an
 * instance that was never assigned writes just an empty struct.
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
  public class CSTransferRoomLeader : TBase
  {

    private long _memberCharId;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool memberCharId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSTransferRoomLeader()
    {
    }

    public long MemberCharId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _memberCharId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Both the flag and the value are updated on every assignment, including repeated ones, so
        // only the last value is sent.
        __isset.memberCharId = true;
        this._memberCharId = value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSTransferRoomLeader");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.memberCharId) {
        field.Name = "memberCharId";
        field.Type = TType.I64;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(MemberCharId);
        oprot.WriteFieldEnd();
      }
      // The stop marker ends the field list. It is written even when no field was, which is how an
      // empty message is encoded.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
