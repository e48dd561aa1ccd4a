/*
 * Writes one optional 32-bit room id as Thrift field 1. The RoomId setter records the assignment
 * in __isset, and Write emits the field only when that flag is true. The stop marker and struct
 * end are written in every case. Read only logs an error.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace IxbeLix {
[Serializable]
public class CSReponseWatchMsg : TBase
{
    
    [Serializable]
    public struct Isset {
      public bool roomId;
    }

    private int _roomId; 
    public Isset __isset;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSReponseWatchMsg() {
    }

    public int RoomId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _roomId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.roomId = true;
        this._roomId = value;
      }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSReponseWatchMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // This tests the flag, not the value: after RoomId = 0 the field is written, while a RoomId
      // that was never set is left out.
      if (__isset.roomId) {
        field.Name = "roomId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(RoomId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
}
}
