/*
 * Builds an outgoing Thrift message that carries one optional 32-bit award id. Assigning AwardId
 * stores the value and marks it present in __isset. Write then emits field 1 only when that mark
 * is set, so a message whose AwardId was never assigned serializes as an empty struct.
 */
namespace IxbeLix
{
    using System;
    using Thrift;
    using Thrift.Collections;
    using Thrift.Protocol;
    using Thrift.Transport;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class CSGetFBRecallNumberAwardMsg : TBase
    {
        private int _awardId;

        /// <summary>
        /// Presence flags start false, and only the AwardId setter turns awardId on, even when the
        /// value assigned is 0.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool awardId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGetFBRecallNumberAwardMsg() {
        }

        public int AwardId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _awardId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.awardId = true;
                this._awardId = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read(TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSGetFBRecallNumberAwardMsg");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            if (__isset.awardId)
            {
                field.Name = "awardId";
                field.Type = TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(AwardId);
                oprot.WriteFieldEnd();
            }
            // The stop marker ends the field list whether or not awardId was written, so a reader
            // knows where the struct's fields finish.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
