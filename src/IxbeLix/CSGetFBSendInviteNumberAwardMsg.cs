/*
 * Holds a single optional 32-bit award id and writes it through a Thrift protocol. The setter
 * pairs each assignment with a presence flag that Write checks, so the field reaches the wire only
 * after AwardId has been assigned at least once. Otherwise only the struct header, stop marker and
 * end are written.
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
    public class CSGetFBSendInviteNumberAwardMsg : TBase
    {
        private int _awardId;

        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool awardId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGetFBSendInviteNumberAwardMsg() {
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
                // Raising the flag here is what makes Write include the field, so a value set
                // directly on _awardId would not be sent.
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
            TStruct struc = new TStruct("CSGetFBSendInviteNumberAwardMsg");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // With AwardId set to 7, this writes field id 1 of type I32 with value 7. Without it,
            // nothing is written between the struct header and the stop marker.
            if (__isset.awardId)
            {
                field.Name = "awardId";
                field.Type = TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(AwardId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
