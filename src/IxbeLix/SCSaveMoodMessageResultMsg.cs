/*
 * Decodes a four-field Thrift struct: two strings, a long target ID and a bool. Read matches each
 * incoming field by ID and checks its wire type before reading. Fields are assigned through the
 * public setters, so __isset records which of the four were actually decoded. A field with an
 * unknown ID or an unexpected type is skipped. Absent fields keep their defaults: null for the
 * strings, 0 for ToCharId, false for IsSelf.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class SCSaveMoodMessageResultMsg : Thrift.Protocol.TBase
    {
        private string _textWords;
        private string _soundId;
        private long _toCharId;
        private bool _isSelf;
        /// <summary>
        /// Flags are set by the setters and never reset. A false flag means the matching property
        /// still holds its default from construction.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool textWords;
            public bool soundId;
            public bool toCharId;
            public bool isSelf;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SCSaveMoodMessageResultMsg() {
        }
    
        /// <summary>
        /// Null until field 1 is decoded or assigned. The setter marks the flag even when given
        /// null, so __isset.textWords can be true while TextWords is null.
        /// </summary>
        public string TextWords
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _textWords;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.textWords = true;
                this._textWords = value;
            }
        }
    
        public string SoundId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _soundId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.soundId = true;
                this._soundId = value;
            }
        }
    
        /// <summary>
        /// A missing field 3 leaves 0 here, so check __isset.toCharId before treating 0 as a real
        /// value.
        /// </summary>
        public long ToCharId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _toCharId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.toCharId = true;
                this._toCharId = value;
            }
        }
    
        /// <summary>
        /// A missing field 4 reads as false, the same as a sent false; only __isset.isSelf
        /// separates the two.
        /// </summary>
        public bool IsSelf
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _isSelf;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.isSelf = true;
                this._isSelf = value;
            }
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
              Thrift.Protocol.TField field = iprot.ReadFieldBegin();
              if (field.Type == Thrift.Protocol.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                case 1:
                  // Strings are type-checked like the numeric fields. For example, field 2
                  // arriving as I64 is skipped, and SoundId stays null with its flag false.
                  if (field.Type == Thrift.Protocol.TType.String) {
                    TextWords = iprot.ReadString();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.TType.String) {
                    SoundId = iprot.ReadString();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 3:
                  // The switch keys on ID, not position, so a stream sending field 3 before field
                  // 1 still fills both.
                  if (field.Type == Thrift.Protocol.TType.I64) {
                    ToCharId = iprot.ReadI64();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 4:
                  if (field.Type == Thrift.Protocol.TType.Bool) {
                    IsSelf = iprot.ReadBool();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                // IDs above 4, or 0, are consumed here so later known fields are still read
                // correctly.
                default: 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  break;
              }
              iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Write(Thrift.Protocol.TProtocol oprot) {
            ClientLog.Instance.LogError("This function is deleted.");
        }
    }
}
