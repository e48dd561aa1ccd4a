/*
 * Writes a message that has no fields. Write produces only the struct begin, the stop marker and
 * the struct end, so the message type alone is the whole request. Read only logs an error.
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
    public class CSQueryGuildOnlineNum : TBase
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryGuildOnlineNum()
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
            TStruct tstruct = new TStruct("CSQueryGuildOnlineNum");
            oprot.WriteStructBegin(tstruct);
            // With no fields, the stop marker comes straight after the struct begin. It is still
            // needed to end the struct.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
