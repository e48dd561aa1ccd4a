/*
 * Carries one optional 64-bit id, CharId, for an outgoing Thrift message. The CharId setter raises
 * __isset.charId, and Write emits field 1 as an I64 only when that flag is set. An instance whose
 * CharId was never assigned serializes as an empty struct. Read only logs an error.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;



namespace IxbeLix
{
    [Serializable]
    public class CSFollowFriendMsg : TBase
    {
        [Serializable]
        public struct Isset
        {
            public bool charId;
        }

        private long _charId;
        public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSFollowFriendMsg()
        {
        }

        public long CharId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _charId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The flag goes up on every assignment, so CharId = 0 is still sent rather than
                // skipped.
                __isset.charId = true;
                _charId = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSFollowFriendMsg");
            TField field = new TField();
            oprot.WriteStructBegin(struc);
            field = new TField();
            // Testing the flag rather than the value is what tells an assigned zero apart from an
            // absent field.
            if (__isset.charId) {
              field.Name = "charId";
              field.Type = TType.I64;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI64(CharId);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

    }

} // end namespace
