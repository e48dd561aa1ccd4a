/*
 * Serializes a single 64-bit character id into a Thrift struct. Setting CharId also sets
 * __isset.charId, and Write emits field 1 only when that flag is set. An instance whose CharId was
 * never assigned therefore writes an empty struct holding just the stop marker. Read only logs an
 * error and does not touch the protocol.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace IxbeLix {
[Serializable]
public class CSRefuseFriendApplyMsg : TBase
{
    
    [Serializable]
    public struct Isset {
      public bool charId;
    }

    private long _charId; 
    /// <summary>
    /// Records which properties were assigned through their setters. Writing the private field
    /// directly would leave the flag false, and Write would then skip that field.
    /// </summary>
    public Isset __isset;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSRefuseFriendApplyMsg() {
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
      TStruct struc = new TStruct("CSRefuseFriendApplyMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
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
