/*
 * Writes a Thrift struct carrying one optional 32-bit value as field id 1. Assigning
 * AchieveVersion sets __isset.achieveVersion, and Write tests that flag to decide whether to
 * include the field. The stop marker and struct end are written in every case. Read only logs an
 * error.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace IxbeLix {
[Serializable]
public class CSReqAchieveProcessInfo : TBase
{
    
    [Serializable]
    public struct Isset {
      public bool achieveVersion;
    }

    private int _achieveVersion; 
    public Isset __isset;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSReqAchieveProcessInfo() {
    }

    public int AchieveVersion {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _achieveVersion;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.achieveVersion = true;
        this._achieveVersion = value;
      }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSReqAchieveProcessInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // If AchieveVersion was never assigned, the struct contains no fields at all, only the stop
      // marker.
      if (__isset.achieveVersion) {
        field.Name = "achieveVersion";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(AchieveVersion);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
}
}
