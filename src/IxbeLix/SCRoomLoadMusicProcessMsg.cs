/*
 * Decodes a two-field Thrift struct, a byte Process and a long CharId, from a TProtocol stream.
 * Read walks the encoded fields in whatever order they arrive and routes field 1 and field 2
 * through the property setters. It skips every other field, so each stored value also flips its
 * flag in __isset. After Read, callers check __isset to tell a field that was sent as zero from
 * one that was never sent.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class SCRoomLoadMusicProcessMsg : Thrift.Protocol.TBase
    {
        private byte _process;
        private long _charId;
        /// <summary>
        /// Presence flags, one per field. They start false and only the setters change them, always
        /// to true. Read never clears them, so reusing an instance for a second Read keeps flags
        /// from the first even if the second stream lacks those fields.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool process;
            public bool charId;
        }
    
        /// <summary>
        /// NoInlining keeps the JIT from folding this constructor and the accessors below into
        /// their callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SCRoomLoadMusicProcessMsg() {
        }
    
        public byte Process
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _process;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.process = true;
                this._process = value;
            }
        }
    
        public long CharId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _charId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.charId = true;
                this._charId = value;
            }
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
              Thrift.Protocol.TField field = iprot.ReadFieldBegin();
              // A Stop field marks the end of the struct; without this break the loop would go on
              // reading headers past it.
              if (field.Type == Thrift.Protocol.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                case 1:
                  if (field.Type == Thrift.Protocol.TType.Byte) {
                    Process = iprot.ReadByte();
                  } else { 
                    // A known ID with the wrong wire type is skipped, not read: Process and its
                    // flag stay as they were. Skip consumes the whole value of the reported type,
                    // so the next ReadFieldBegin starts on a field header.
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.TType.I64) {
                    CharId = iprot.ReadI64();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                default: 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  break;
              }
              // Runs for every field, including skipped ones, so each ReadFieldBegin is paired
              // with an end.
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
