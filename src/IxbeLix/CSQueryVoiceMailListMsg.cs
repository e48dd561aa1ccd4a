/*
 * Serializes a request carrying one optional 64-bit friend character id. The FriendCharId setter
 * raises its flag in __isset, and Write emits field 1 only when that flag is raised, then closes
 * the struct with a field stop. An untouched object therefore sends an empty struct.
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
    public class CSQueryVoiceMailListMsg : TBase
    {
        private long _friendCharId;

        /// <summary>
        /// All flags start false. Only the setter changes them and nothing resets them, so a reused
        /// instance keeps sending the id.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool friendCharId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryVoiceMailListMsg()
        {
        }

        public long FriendCharId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._friendCharId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.friendCharId = true;
                this._friendCharId = value;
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
            TStruct struc = new TStruct("CSQueryVoiceMailListMsg");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            if (this.__isset.friendCharId)
            {
                field.Name = "friendCharId";
                field.Type = TType.I64;
                // Field 1 as I64 must match what the receiver expects for this message.
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(this.FriendCharId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
