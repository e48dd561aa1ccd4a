/*
 * Serializes a request carrying one optional 64-bit identifier as field 1. Setting GuildId raises
 * its presence flag, and Write emits the field only when that flag is set. Read reads nothing and
 * only logs an error.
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
    public class CSQueryGuildInfoMsg : TBase
    {
        private long _guildId;

        /// <summary>
        /// The presence flag is raised by the GuildId setter and is never cleared in this class.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool guildId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryGuildInfoMsg()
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
            TStruct tstruct = new TStruct("CSQueryGuildInfoMsg");
            oprot.WriteStructBegin(tstruct);
            TField field = new TField();
            // If GuildId was never assigned, field 1 is omitted. An assigned 0 is still written,
            // because the flag, not the value, decides.
            if (__isset.guildId)
            {
                field.Name = "guildId";
                field.Type = TType.I64;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                // The long backing field is written as a signed 64-bit value of the same width, so
                // no narrowing happens.
                oprot.WriteI64(GuildId);
                oprot.WriteFieldEnd();
            }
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

        #endregion
    }
}
