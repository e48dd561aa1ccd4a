/*
 * Holds three optional values for an outgoing Thrift message and serializes them with Write. Each
 * property setter stores its value and raises the matching flag in __isset, and Write emits a
 * field only when that flag is raised, so properties must be assigned before Write is called. Read
 * fills nothing in and only logs an error.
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
    public class CSFBSendGiftMsg : TBase
    {
        /// <summary>
        /// Records which fields have been assigned. A new instance has every flag false, so Write
        /// then emits just the stop marker and the struct end.
        /// </summary>
        [Serializable]
        public struct Isset
        {
            public bool friendId;
            public bool isOneSend;
            public bool socialType;
        }

        private long _friendId;
        private bool _isOneSend;
        private byte _socialType;
        public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSFBSendGiftMsg()
        {
        }

        public long FriendId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _friendId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The flag is raised even for the default value, so assigning FriendId = 0 still
                // sends field 1 with the value 0.
                __isset.friendId = true;
                _friendId = value;
            }
        }

        public bool IsOneSend
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isOneSend;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.isOneSend = true;
                _isOneSend = value;
            }
        }

        public byte SocialType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _socialType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.socialType = true;
                _socialType = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
            // No fields are parsed from iprot and __isset is left as it was, so an instance passed
            // here keeps its previous values.
            ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSFBSendGiftMsg");
            TField field = new TField();
            oprot.WriteStructBegin(struc);
            // One TField instance is reused for every field. Each block resets Name, Type and ID
            // before WriteFieldBegin, so a later field never carries an earlier field's settings.
            field = new TField();
            if (__isset.friendId) {
              field.Name = "friendId";
              field.Type = TType.I64;
              // Field IDs identify each field in the encoded struct, so they must stay in step
              // with whatever reads this message.
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI64(FriendId);
              oprot.WriteFieldEnd();
            }
            if (__isset.isOneSend) {
              field.Name = "isOneSend";
              field.Type = TType.Bool;
              field.ID = 2;
              oprot.WriteFieldBegin(field);
              oprot.WriteBool(IsOneSend);
              oprot.WriteFieldEnd();
            }
            if (__isset.socialType) {
              field.Name = "socialType";
              field.Type = TType.Byte;
              field.ID = 3;
              oprot.WriteFieldBegin(field);
              oprot.WriteByte(SocialType);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

    }

} // end namespace
