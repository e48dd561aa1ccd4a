/*
 * Holds one 64-bit wish id and writes it to a Thrift protocol as field 1 of a struct. The WishId
 * setter records presence in __isset.wishId, and Write emits the field only when that flag is set.
 * An assigned 0 is sent, while an unassigned default is omitted.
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
    public class CSDelWishMsg : TBase
    {
        private long _wishId;

        /// <summary>
        /// A public field, so clearing wishId here hides an assigned id from Write while the stored
        /// value stays.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool wishId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSDelWishMsg()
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
            TStruct struc = new TStruct("CSDelWishMsg");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // Only the flag decides; the value is written through the WishId getter, so it matches
            // whatever the setter last stored.
            if (__isset.wishId) {
              field.Name = "wishId";
              field.Type = TType.I64;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI64(WishId);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public long WishId
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
          get
          {
            return _wishId;
          }
          [MethodImpl(MethodImplOptions.NoInlining)]
          set
          {
            __isset.wishId = true;
            this._wishId = value;
          }
        }

    }

}
