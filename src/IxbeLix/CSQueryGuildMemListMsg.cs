/*
 * Serializes a paged request built from an optional 64-bit id (field 1), an optional 32-bit start
 * index (field 2) and an optional 16-bit count (field 3). Each setter stores its value and raises
 * its own flag in __isset. Write emits only the flagged fields, in ID order, and finishes with the
 * stop marker. Read only logs an error and decodes nothing.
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
    public class CSQueryGuildMemListMsg : TBase
    {
        private long _guildId;
        private int _startIndex;
        private short _count;

        /// <summary>
        /// Three independent flags, each raised only by its own property setter. Any combination of
        /// them can be set.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool guildId;
            public bool startIndex;
            public bool count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryGuildMemListMsg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read(TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot)
        {
            TStruct tstruct = new TStruct("CSQueryGuildMemListMsg");
            oprot.WriteStructBegin(tstruct);
            TField field = new TField();
            // Each block is independent. For example, setting GuildId = 9 and Count = 20 but never
            // StartIndex writes fields 1 and 3 only, and a reader finds no field 2.
            if (__isset.guildId)
            {
                field.Name = "guildId";
                field.Type = TType.I64;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(GuildId);
                oprot.WriteFieldEnd();
            }
            // A StartIndex of 0 is sent only if it was assigned. Nothing here checks that it is
            // non-negative.
            if (__isset.startIndex)
            {
                field.Name = "startIndex";
                field.Type = TType.I32;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(StartIndex);
                oprot.WriteFieldEnd();
            }
            // Count is a short, so it ranges from -32768 to 32767. Larger page sizes cannot be
            // expressed without a cast that wraps, and no range check is made here.
            if (__isset.count)
            {
                field.Name = "count";
                field.Type = TType.I16;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteI16(Count);
                oprot.WriteFieldEnd();
            }
            // The stop marker follows whichever of the three fields were written, including none.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        #region Properties

        public long GuildId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _guildId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.guildId = true;
                this._guildId = value;
            }
        }

        public int StartIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _startIndex;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.startIndex = true;
                this._startIndex = value;
            }
        }

        public short Count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _count;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.count = true;
                this._count = value;
            }
        }

        #endregion
    }
}
