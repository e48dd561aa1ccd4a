/*
 * Serializes a client-to-server message that has no fields. Write emits only the struct begin, the
 * stop marker and the struct end, so the message type alone carries the meaning. Read only logs an
 * error.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
    /// <summary>
    /// 示爱完成
    /// </summary>
    [Serializable]
    public class CSLoversShowFinishMsg : TBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSLoversShowFinishMsg() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSLoversShowFinishMsg");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }
    }
}
