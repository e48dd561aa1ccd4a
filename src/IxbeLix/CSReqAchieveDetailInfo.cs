/*
 * Encodes a request holding a byte at field id 1 and a 32-bit int at field id 2 as a Thrift
 * struct. Setting AchieveType or AchieveDetailVersion marks the matching __isset flag. Write uses
 * those flags to decide which fields to emit, in ascending id order, and then closes with a stop
 * marker. Unassigned fields are simply absent from the output. Read only logs an error.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace IxbeLix {
[Serializable]
public class CSReqAchieveDetailInfo : TBase
{
    
    [Serializable]
    public struct Isset {
      public bool achieveType;
      public bool achieveDetailVersion;
    }

    private byte _achieveType; 
    private int _achieveDetailVersion; 
    /// <summary>
    /// This field is public, so callers can read or clear the flags. Setting a flag to false drops
    /// that field from the next Write without changing the stored value.
    /// </summary>
    public Isset __isset;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSReqAchieveDetailInfo() {
    }

    public byte AchieveType {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _achieveType;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.achieveType = true;
        this._achieveType = value;
      }
    }

    public int AchieveDetailVersion {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _achieveDetailVersion;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.achieveDetailVersion = true;
        this._achieveDetailVersion = value;
      }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSReqAchieveDetailInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.achieveType) {
        field.Name = "achieveType";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(AchieveType);
        oprot.WriteFieldEnd();
      }
      // Example: with only AchieveDetailVersion = 5 assigned, the output is field 2 (I32 5)
      // followed by the stop marker, and field 1 is skipped.
      if (__isset.achieveDetailVersion) {
        field.Name = "achieveDetailVersion";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(AchieveDetailVersion);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
}
}
