/*
 * Defines a fieldless message. Its Write produces just a struct begin, the stop marker that ends
 * the field list, and the struct end. Read ignores its protocol argument apart from logging an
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
    public class CSFirstRechargeAwardMsg : TBase
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSFirstRechargeAwardMsg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSFirstRechargeAwardMsg");
            oprot.WriteStructBegin(struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

    }

} // end namespace
