/*
 * Decodes a four-field Thrift struct. Field 1 is a nested CommonDataPageInfos struct; the other
 * three are a short, an int and a byte. Read walks the outer fields until Stop and checks each ID
 * against its expected wire type. For the nested struct it builds a new object and hands the same
 * protocol to that object's own Read, which consumes the inner fields before control returns to
 * the outer loop. All values go through the setters, so __isset records which fields were present.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class SCSearchFriendRankInfoMsg : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Null until a Struct-typed field 1 is decoded or a caller assigns it.
        /// </summary>
        private CommonDataPageInfos _updateRankInfoList;
        private short _rankType;
        private int _myPosit;
        private byte _socialType;
        /// <summary>
        /// Set only by the setters and never reset. On a reused instance a flag can stay true from
        /// an earlier Read.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool updateRankInfoList;
            public bool rankType;
            public bool myPosit;
            public bool socialType;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SCSearchFriendRankInfoMsg() {
        }
    
        /// <summary>
        /// Assigning null still marks __isset.updateRankInfoList true, so the flag alone does not
        /// guarantee a non-null list.
        /// </summary>
        public CommonDataPageInfos UpdateRankInfoList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _updateRankInfoList;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.updateRankInfoList = true;
                this._updateRankInfoList = value;
            }
        }
    
        /// <summary>
        /// Signed 16-bit, read only from an I16 field 2; an I32 under that ID is skipped rather
        /// than narrowed.
        /// </summary>
        public short RankType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _rankType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.rankType = true;
                this._rankType = value;
            }
        }
    
        /// <summary>
        /// Stays 0 with its flag false when field 3 is absent, so check __isset.myPosit before
        /// using 0 as a position.
        /// </summary>
        public int MyPosit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _myPosit;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.myPosit = true;
                this._myPosit = value;
            }
        }
    
        public byte SocialType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _socialType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.socialType = true;
                this._socialType = value;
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
                  if (field.Type == Thrift.Protocol.TType.Struct) {
                    // A fresh object is created for every field 1, replacing any earlier one
                    // instead of merging into it. The setter marks the flag before the nested Read
                    // runs, so if that Read throws, the flag is already true and the object is
                    // partly filled.
                    UpdateRankInfoList = new CommonDataPageInfos();
                    // The nested Read consumes through the inner Stop and struct end. That leaves
                    // the protocol on the next outer field header for the ReadFieldEnd below.
                    UpdateRankInfoList.Read(iprot);
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.TType.I16) {
                    // A repeated field 2 overwrites the earlier RankType.
                    RankType = iprot.ReadI16();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 3:
                  if (field.Type == Thrift.Protocol.TType.I32) {
                    MyPosit = iprot.ReadI32();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 4:
                  // SocialType is stored only from a Byte-typed field 4; any other type under ID 4
                  // is skipped whole.
                  if (field.Type == Thrift.Protocol.TType.Byte) {
                    SocialType = iprot.ReadByte();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                default: 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  break;
              }
              // Runs after every field, including the nested struct and skipped ones, keeping
              // begins and ends paired.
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
