/*
 * Decodes a Thrift struct with an int PoseId and a long TargetCharId. Read loops over the field
 * headers until Stop, matches IDs 1 and 2 with their expected I32 and I64 wire types, and skips
 * everything else. Values go through the setters, so __isset reflects which of the two arrived. An
 * instance that received neither field reads back 0 and 0 with both flags false.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class SCSavePoseResultMsg : Thrift.Protocol.TBase
    {
        private int _poseId;
        private long _targetCharId;
        /// <summary>
        /// Because the flags are only ever set, a second Read on the same instance leaves flags
        /// true from the first Read even if the new stream omits those fields.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool poseId;
            public bool targetCharId;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SCSavePoseResultMsg() {
        }
    
        /// <summary>
        /// PoseId is a signed 32-bit value, so negative values decoded from field 1 pass through
        /// unchanged.
        /// </summary>
        public int PoseId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _poseId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.poseId = true;
                this._poseId = value;
            }
        }
    
        public long TargetCharId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _targetCharId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                __isset.targetCharId = true;
                this._targetCharId = value;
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
                  // Field 1 must arrive as I32. If it arrives as I64, Skip consumes it and PoseId
                  // is not touched, so no narrowing or overflow can occur here.
                  if (field.Type == Thrift.Protocol.TType.I32) {
                    PoseId = iprot.ReadI32();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 2:
                  // A repeated field 2 overwrites TargetCharId with the later value.
                  if (field.Type == Thrift.Protocol.TType.I64) {
                    TargetCharId = iprot.ReadI64();
                  } else { 
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                default: 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                  break;
              }
              // Called after both stored and skipped fields, keeping every begin and end matched.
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
