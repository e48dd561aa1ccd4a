/*
 * Serializes a single 64-bit character id as Thrift field 1 of type I64. The CharId setter marks
 * __isset.charId, and Write checks that flag before emitting the field. Without an assignment,
 * only the stop marker is written. Read only logs an error.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace IxbeLix {
[Serializable]
public class CSReqAppointGuildDeputy : TBase
{
    
    [Serializable]
    public struct Isset {
      public bool charId;
    }

    private long _charId; 
    public Isset __isset;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSReqAppointGuildDeputy() {
    }

    public long CharId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _charId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.charId = true;
        this._charId = value;
      }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSReqAppointGuildDeputy");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // The declared type I64 must match the WriteI64 call, because a Thrift reader uses the
      // declared field type to parse the value.
      if (__isset.charId) {
        field.Name = "charId";
        field.Type = TType.I64;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(CharId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
}
}
