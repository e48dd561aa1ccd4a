/*
 * Represents a request with no fields. Write emits an empty Thrift struct containing only the stop
 * marker, and Read only logs an error.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace IxbeLix {
[Serializable]
public class CSReqAvatarSuitMsg : TBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSReqAvatarSuitMsg() {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      // Even with no fields, WriteFieldStop is required so that a reader can find where the struct
      // ends.
      TStruct struc = new TStruct("CSReqAvatarSuitMsg");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
}
}
