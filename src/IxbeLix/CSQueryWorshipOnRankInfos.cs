/*
 * Serializes a request that carries no fields at all. Write emits only the struct begin, the field
 * stop and the struct end, so the encoded form contains no field data.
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
    public class CSQueryWorshipOnRankInfos : TBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryWorshipOnRankInfos()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("CSQueryWorshipOnRankInfos");
            oprot.WriteStructBegin(struc);
            // Needed even with no fields, because a struct's encoding always ends its field list
            // with this marker.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
