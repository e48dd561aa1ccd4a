/*
 * Builds an outgoing Thrift message from a target character id and two optional strings. Each
 * setter stores its value and raises the matching __isset flag. Write emits the id when its flag
 * is set, and emits each string only when its flag is set and its value is not null. Read does
 * nothing with its input beyond logging an error.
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
    public class CSForceChatWhenFull : TBase
    {
        /// <summary>
        /// All three flags start false, so properties left unassigned are left out of the output
        /// rather than sent as defaults.
        /// </summary>
        [Serializable]
        public struct Isset
        {
            public bool chatTargetCharId;
            public bool chatContent;
            public bool soundNameKey;
        }

        private long _chatTargetCharId;
        private string _chatContent;
        private string _soundNameKey;
        public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSForceChatWhenFull()
        {
        }

        public long ChatTargetCharId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _chatTargetCharId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.chatTargetCharId = true;
                _chatTargetCharId = value;
            }
        }

        public string ChatContent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _chatContent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Assigning null still raises the flag. Write's null check then keeps the field
                // out, so ChatContent = null behaves on the wire as if it had never been set.
                __isset.chatContent = true;
                _chatContent = value;
            }
        }

        public string SoundNameKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _soundNameKey;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.soundNameKey = true;
                _soundNameKey = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSForceChatWhenFull");
            TField field = new TField();
            oprot.WriteStructBegin(struc);
            field = new TField();
            if (__isset.chatTargetCharId) {
              field.Name = "chatTargetCharId";
              field.Type = TType.I64;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI64(ChatTargetCharId);
              oprot.WriteFieldEnd();
            }
            // Unlike field 1, a string field also needs a non-null value, so WriteString is never
            // called with null from here.
            if (ChatContent != null && __isset.chatContent) {
              field.Name = "chatContent";
              field.Type = TType.String;
              field.ID = 2;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(ChatContent);
              oprot.WriteFieldEnd();
            }
            // For example, with ChatTargetCharId = 0 and SoundNameKey = null, field 1 is written
            // with 0 and field 3 is skipped.
            if (SoundNameKey != null && __isset.soundNameKey) {
              field.Name = "soundNameKey";
              field.Type = TType.String;
              field.ID = 3;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(SoundNameKey);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

    }

} // end namespace
