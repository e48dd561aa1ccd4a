/*
 * Serializes a client-to-server request that has no fields. Write outputs the struct begin, the
 * stop marker and the struct end with nothing between, so the server receives only the message
 * itself. Read only logs an error and reads nothing.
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
    /// 自己申请加入的工会列表
    /// </summary>
    [Serializable]
    public class CSMyApplyGuildListMsg : TBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSMyApplyGuildListMsg() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSMyApplyGuildListMsg");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }
    }
}
