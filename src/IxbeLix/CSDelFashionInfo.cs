/*
 * Holds one 32-bit fashion id and writes it to a Thrift protocol as field 1 of a struct. The
 * FashionId setter sets __isset.fashionId, and Write checks only that flag. An id of 0 is
 * therefore written if it was assigned and left out if it never was.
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
    public class CSDelFashionInfo : TBase
    {
        private int _fashionId;

        /// <summary>
        /// Public and mutable, so clearing __isset.fashionId after an assignment stops Write from
        /// emitting the id without resetting _fashionId.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool fashionId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSDelFashionInfo()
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
            TStruct struc = new TStruct("CSDelFashionInfo");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // Presence depends on the flag, not the value, so a freshly constructed instance
            // writes only the field stop and the struct end.
            if (__isset.fashionId) {
              field.Name = "fashionId";
              field.Type = TType.I32;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI32(FashionId);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public int FashionId
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
          get
          {
            return _fashionId;
          }
          [MethodImpl(MethodImplOptions.NoInlining)]
          set
          {
            __isset.fashionId = true;
            this._fashionId = value;
          }
        }

    }

}
