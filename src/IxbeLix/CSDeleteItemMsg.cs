/*
 * Holds one 64-bit instance id and writes it to a Thrift protocol as field 1 of a struct. Setting
 * InstanceId marks __isset.instanceId, and Write checks that flag before emitting the id. A value
 * of 0 that was explicitly assigned is still written, but a never-assigned id is not.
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
    public class CSDeleteItemMsg : TBase
    {
        private long _instanceId;

        /// <summary>
        /// Public and writable, so the presence flag can be cleared or set independently of
        /// _instanceId. Write follows the flag alone.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool instanceId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSDeleteItemMsg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSDeleteItemMsg");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // When the flag is false, Write produces only the field stop and the struct end, an
            // empty struct on the wire.
            if (__isset.instanceId) {
              field.Name = "instanceId";
              field.Type = TType.I64;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI64(InstanceId);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public long InstanceId
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
          get
          {
            return _instanceId;
          }
          [MethodImpl(MethodImplOptions.NoInlining)]
          set
          {
            __isset.instanceId = true;
            this._instanceId = value;
          }
        }

    }

}
