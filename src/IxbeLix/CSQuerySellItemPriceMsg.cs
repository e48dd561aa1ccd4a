/*
 * Serializes a single optional 64-bit item instance id as a Thrift struct. Setting InstanceId
 * raises its __isset flag, and Write emits field 1 only when that flag is set, followed by the
 * stop marker and the struct end. Without a set call the struct goes out with no fields.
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
    public class CSQuerySellItemPriceMsg : TBase
    {
        private long _instanceId;

        /// <summary>
        /// Raised only by the InstanceId setter, so a value of 0 that is explicitly assigned is
        /// still sent.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool instanceId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQuerySellItemPriceMsg()
        {
        }

        public long InstanceId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._instanceId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.instanceId = true;
                this._instanceId = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("CSQuerySellItemPriceMsg");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            if (this.__isset.instanceId)
            {
                field.Name = "instanceId";
                field.Type = TType.I64;
                // ID 1 with type I64 is the contract the receiver decodes against.
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(this.InstanceId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
