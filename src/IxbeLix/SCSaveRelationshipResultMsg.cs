/*
 * Decodes a three-field Thrift struct: a string NewNickName, a long ToCharId and a bool IsSelf.
 * Read consumes fields in wire order until Stop and checks each known ID against its expected
 * type. Matches are assigned through the setters so the paired __isset flag turns true. Unknown
 * IDs and type mismatches are skipped whole, so the stream stays aligned for the next header.
 * Fields that never arrive keep null, 0 or false.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class SCSaveRelationshipResultMsg : Thrift.Protocol.TBase
    {
        private string _newNickName;
        private long _toCharId;
        private bool _isSelf;
        /// <summary>
        /// One flag per property, set only by its setter. This lets a caller tell an empty or
        /// default value that was sent from one that was left out.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool newNickName;
            public bool toCharId;
            public bool isSelf;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SCSaveRelationshipResultMsg() {
        }
    
        /// <summary>
        /// Stays null unless field 1 is decoded or assigned. A sent empty string is stored as empty
        /// and still sets the flag, unlike an absent field.
        /// </summary>
        public string NewNickName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _newNickName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.newNickName = true;
                this._newNickName = value;
            }
        }
    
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
        /// False by default, so a missing field 3 looks like a sent false unless __isset.isSelf is
        /// checked.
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
                  // Field 1 must be a String. For instance, a Bool arriving under ID 1 is skipped
                  // and NewNickName stays null.
                  if (field.Type == Thrift.Protocol.TType.String) {
                    NewNickName = iprot.ReadString();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.TType.I64) {
                    ToCharId = iprot.ReadI64();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 3:
                  // Field 3 is read as a Bool only when the header says Bool; any other type is
                  // consumed by Skip and IsSelf keeps its prior value.
                  if (field.Type == Thrift.Protocol.TType.Bool) {
                    IsSelf = iprot.ReadBool();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                // IDs 0 and 4 upward end up here and are discarded.
                default: 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  break;
              }
              // Follows every field, stored or skipped, so each ReadFieldBegin has a matching end.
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
