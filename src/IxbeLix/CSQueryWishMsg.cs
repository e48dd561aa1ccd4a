/*
 * Serializes a query built from a character id, a wish category, a start index and a size into a
 * Thrift struct. Each property setter stores its value and flags it in __isset. Write visits the
 * four fields in ID order 1 to 4 and emits only the flagged ones before the stop marker. The
 * category enum is sent as a 32-bit integer, and the two int fields are passed through unchanged,
 * so no range check is applied here to negative or zero values.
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
    public class CSQueryWishMsg : TBase
    {
        private long _charId;
        private WishType _type;
        private int _startIndex;
        private int _size;

        /// <summary>
        /// Each flag starts false and is raised only by its setter. A caller who wants a start
        /// index of 0 sent must still assign it, or field 3 is omitted.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool charId;
            public bool type;
            public bool startIndex;
            public bool size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryWishMsg()
        {
        }

        public long CharId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._charId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.charId = true;
                this._charId = value;
            }
        }

        /// <summary>
        /// 
        /// <seealso cref="WishType"/>
        /// </summary>
        public WishType Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.type = true;
                this._type = value;
            }
        }

        public int StartIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._startIndex;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.startIndex = true;
                this._startIndex = value;
            }
        }

        public int Size
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._size;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.size = true;
                this._size = value;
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
            TStruct struc = new TStruct("CSQueryWishMsg");
            oprot.WriteStructBegin(struc);
            // Reused by all four blocks. Each block resets Name, Type and ID, so dropping one of
            // those assignments would carry over the previous field's value.
            TField field = new TField();
            if (this.__isset.charId)
            {
                field.Name = "charId";
                field.Type = TType.I64;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(this.CharId);
                oprot.WriteFieldEnd();
            }
            if (this.__isset.type)
            {
                field.Name = "type";
                field.Type = TType.I32;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                // The int cast matches the I32 type declared above, so an enum value whose
                // underlying number is 1 goes out as 1.
                oprot.WriteI32((int)this.Type);
                oprot.WriteFieldEnd();
            }
            // The two ints are written exactly as given. For example, StartIndex 20 and Size 10
            // send 20 as field 3 and 10 as field 4.
            if (this.__isset.startIndex)
            {
                field.Name = "startIndex";
                field.Type = TType.I32;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(this.StartIndex);
                oprot.WriteFieldEnd();
            }
            if (this.__isset.size)
            {
                field.Name = "size";
                field.Type = TType.I32;
                field.ID = 4;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(this.Size);
                oprot.WriteFieldEnd();
            }
            // The stop marker must follow the last optional field and precede WriteStructEnd.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
