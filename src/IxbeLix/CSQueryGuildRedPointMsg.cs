/*
 * Writes a message with no fields, consisting of a struct begin, the stop marker and the struct
 * end, so its type alone forms the request. Read only logs an error and reads nothing.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using System.Runtime.CompilerServices;

namespace IxbeLix
{
    [Serializable]
    public class CSQueryGuildRedPointMsg : TBase
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryGuildRedPointMsg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read(TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot)
        {
            TStruct tstruct = new TStruct("CSQueryGuildRedPointMsg");
            oprot.WriteStructBegin(tstruct);
            // The stop marker is still required, even though no field comes before it.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
