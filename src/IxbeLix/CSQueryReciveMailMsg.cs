/*
 * Builds an outgoing Thrift request carrying a mail id and a page size. Each property setter
 * stores the value and raises the matching flag in __isset. Write later emits only the fields
 * whose flag is raised, so callers must assign through the properties before calling Write. A
 * freshly constructed object therefore writes just the struct header, a field stop and the struct
 * end.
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
    public class CSQueryReciveMailMsg : TBase
    {
        private long _currentMailId;
        private int _pageSize;

        /// <summary>
        /// Tracks which fields were assigned. The flags start false and nothing in this class
        /// clears them, so once set a field is always written, even when its value is 0.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool currentMailId;
            public bool pageSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryReciveMailMsg()
        {
        }

        public long CurrentMailId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._currentMailId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.currentMailId = true;
                this._currentMailId = value;
            }
        }

        public int PageSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._pageSize;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.pageSize = true;
                this._pageSize = value;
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
            TStruct struc = new TStruct("CSQueryReciveMailMsg");
            oprot.WriteStructBegin(struc);
            // One TField instance is refilled for each field, so every block sets Name, Type and
            // ID before WriteFieldBegin.
            TField field = new TField();
            if (this.__isset.currentMailId)
            {
                field.Name = "currentMailId";
                field.Type = TType.I64;
                // Field IDs 1 and 2 and their wire types are what the receiver matches on, so
                // changing either breaks decoding on the other side.
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(this.CurrentMailId);
                oprot.WriteFieldEnd();
            }
            if (this.__isset.pageSize)
            {
                field.Name = "pageSize";
                field.Type = TType.I32;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(this.PageSize);
                oprot.WriteFieldEnd();
            }
            // The stop marker ends the field list, so it must come after the last optional field
            // and before WriteStructEnd.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
