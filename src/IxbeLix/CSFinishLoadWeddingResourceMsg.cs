/*
 * Describes a message with no fields. Write emits only the struct begin, the field-stop marker and
 * the struct end, so the encoded body carries no fields. Read parses nothing and only logs an
 * error through ClientLog.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;



namespace IxbeLix
{
    [Serializable]
    public class CSFinishLoadWeddingResourceMsg : TBase
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSFinishLoadWeddingResourceMsg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSFinishLoadWeddingResourceMsg");
            oprot.WriteStructBegin(struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

    }

} // end namespace
