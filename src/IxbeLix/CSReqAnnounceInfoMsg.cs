/*
 * Writes a Thrift struct with one optional 32-bit value at field id 1. The AnnounceVersion setter
 * raises __isset.announceVersion, and Write emits the field only while that flag is true. The stop
 * marker and struct end always follow. Read only logs an error.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace IxbeLix {
[Serializable]
public class CSReqAnnounceInfoMsg : TBase
{
    
    [Serializable]
    public struct Isset {
      public bool announceVersion;
    }

    private int _announceVersion; 
    public Isset __isset;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSReqAnnounceInfoMsg() {
    }

    /// <summary>
    /// Assigning a value again is harmless: the flag stays true and the stored value is
    /// overwritten, so Write sends the latest value.
    /// </summary>
    public int AnnounceVersion {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _announceVersion;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.announceVersion = true;
        this._announceVersion = value;
      }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSReqAnnounceInfoMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.announceVersion) {
        field.Name = "announceVersion";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(AnnounceVersion);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
}
}
