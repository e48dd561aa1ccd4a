/*
 * Serializes a BindAccountType choice as the CSUnBind3rdAccountMsg Thrift struct. The BindType
 * setter flags the field as present. When it is flagged, Write converts the enum to its underlying
 * integer and sends it as i32 field 1.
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
  public class CSUnBind3rdAccountMsg : TBase
  {

    private BindAccountType _bindType;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool bindType;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSUnBind3rdAccountMsg()
    {
    }

    public BindAccountType BindType
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _bindType;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.bindType = true;
        this._bindType = value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSUnBind3rdAccountMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.bindType) {
        field.Name = "bindType";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        // The cast writes the numeric enum value, so renumbering BindAccountType members changes
        // what is sent. An integer not defined in the enum is still written as it is.
        oprot.WriteI32((int)BindType);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
