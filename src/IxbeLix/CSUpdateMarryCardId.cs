/*
 * Carries two 32-bit ids, NewId and FashionId, for the CSUpdateMarryCardId Thrift struct. Setting
 * either property marks it in __isset. Write sends the marked ones as i32 fields 1 and 2, in that
 * order, followed by the stop marker. Either field can be sent without the other.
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
  public class CSUpdateMarryCardId : TBase
  {

    private int _newId;

    private int _fashionId;

    /// <summary>
    /// The flags begin false and are what tell an unset id apart from one set to 0, since the
    /// backing ints also start at 0.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool newId;
      public bool fashionId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSUpdateMarryCardId()
    {
    }

    public int NewId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _newId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.newId = true;
        this._newId = value;
      }
    }

    public int FashionId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _fashionId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.fashionId = true;
        this._fashionId = value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSUpdateMarryCardId");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.newId) {
        field.Name = "newId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NewId);
        oprot.WriteFieldEnd();
      }
      // For example, with only FashionId = 3 assigned, the first branch is skipped and the output
      // holds field 2 alone, so a reader sees no field 1 at all.
      if (__isset.fashionId) {
        field.Name = "fashionId";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(FashionId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
