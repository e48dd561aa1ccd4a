/*
 * Builds a two-field Thrift struct with an int at field id 1 and a byte at field id 2. Each
 * property setter marks its flag in __isset. Write checks these flags in id order, writes only the
 * fields that were assigned, and then writes the stop marker. An explicitly assigned 0 is still
 * sent, while an unassigned field is left out. Read only logs an error.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace IxbeLix {
[Serializable]
public class CSRenewFashionInfo : TBase
{
    
    [Serializable]
    public struct Isset {
      public bool fashionId;
      public bool validTimeType;
    }

    private int _fashionId; 
    private byte _validTimeType; 
    public Isset __isset;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSRenewFashionInfo() {
    }

    public int FashionId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _fashionId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.fashionId = true;
        this._fashionId = value;
      }
    }

    public byte ValidTimeType {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _validTimeType;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.validTimeType = true;
        this._validTimeType = value;
      }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSRenewFashionInfo");
      oprot.WriteStructBegin(struc);
      // One TField instance is reused for every field. Each branch overwrites its name, type and
      // id before WriteFieldBegin, so any new branch must set all three.
      TField field = new TField();
      if (__isset.fashionId) {
        field.Name = "fashionId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(FashionId);
        oprot.WriteFieldEnd();
      }
      // This field is independent of field 1: assigning only ValidTimeType writes field 2 followed
      // by the stop marker.
      if (__isset.validTimeType) {
        field.Name = "validTimeType";
        field.Type = TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(ValidTimeType);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
}
}
