/*
 * Serializes a request naming a room id, a character id and a relation kind into a Thrift struct.
 * Setters record the value and raise the field's __isset flag. Write walks the three fields in ID
 * order and emits only the flagged ones, so an unset field is absent on the wire rather than sent
 * as 0. The enum field travels as a plain 32-bit integer.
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
    public class CSQueryRelationEffectMsg : TBase
    {
        private int _roomId;
        private long _charId;
        private EFrinedType _friendType;

        /// <summary>
        /// Flags start false with the default struct value and are raised only by the property
        /// setters. Assigning 0 or a default enum value still marks the field as present.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool roomId;
            public bool charId;
            public bool friendType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryRelationEffectMsg()
        {
        }

        public int RoomId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._roomId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.roomId = true;
                this._roomId = value;
            }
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
        /// <seealso cref="EFrinedType"/>
        /// </summary>
        public EFrinedType FriendType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._friendType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.friendType = true;
                this._friendType = value;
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
            TStruct struc = new TStruct("CSQueryRelationEffectMsg");
            oprot.WriteStructBegin(struc);
            // Shared by the three blocks below. Each block overwrites Name, Type and ID before
            // use.
            TField field = new TField();
            if (this.__isset.roomId)
            {
                field.Name = "roomId";
                field.Type = TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(this.RoomId);
                oprot.WriteFieldEnd();
            }
            if (this.__isset.charId)
            {
                field.Name = "charId";
                field.Type = TType.I64;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(this.CharId);
                oprot.WriteFieldEnd();
            }
            if (this.__isset.friendType)
            {
                field.Name = "friendType";
                // The enum is declared as I32 and written through an int cast, so an enum value
                // whose underlying number is 2 is sent as the integer 2. Any integer stored in the
                // enum, even one matching no named member, is written unchanged.
                field.Type = TType.I32;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32((int)this.FriendType);
                oprot.WriteFieldEnd();
            }
            // Terminates the field list. The receiver reads fields until this marker, so it must
            // follow every optional block.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
