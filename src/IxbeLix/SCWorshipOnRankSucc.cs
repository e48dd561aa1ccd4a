/*
 * Holds two 64-bit player ids decoded from a Thrift struct and records which of them actually
 * arrived. Read walks the incoming fields until the Stop marker and stores fields 1 and 2 when
 * they arrive as I64. Any other field, or a known id with another type, is consumed without
 * failing. Each store goes through a property setter, which raises the matching flag in __isset.
 */
namespace IxbeLix {
    using System;
    using Thrift.Protocol;

    [Serializable]
    public class SCWorshipOnRankSucc : TBase {
        private long _onRankFirstPlayerId;
        private long _onRankSecondPlayerId;

        /// <summary>
        /// Presence flags, one per id. An id left at 0 with its flag false was never set, which
        /// lets callers tell an absent id from a received id of 0.
        /// </summary>
        public Isset __isset;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SCWorshipOnRankSucc() {
        }

        public long OnRankFirstPlayerId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _onRankFirstPlayerId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // The flag is raised first, then the value is stored; the flag stays true even
                // when the assigned value is 0.
                __isset.onRankFirstPlayerId = true;
                _onRankFirstPlayerId = value;
            }
        }

        public long OnRankSecondPlayerId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _onRankSecondPlayerId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                __isset.onRankSecondPlayerId = true;
                _onRankSecondPlayerId = value;
            }
        }

        /// <summary>
        /// Fills this instance in place and does not clear it first, so fields absent from the
        /// stream keep whatever value and flag they had before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Read(Thrift.Protocol.TProtocol iprot) {
            TField tField;
            short iD;

            iprot.ReadStructBegin();
            while (true)
            {
                tField = iprot.ReadFieldBegin();

                if (tField.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }

                iD = tField.ID;
                // If the same id appears twice in the stream, the later value overwrites the
                // earlier one.
                switch (iD)
                {
                    case 1:
                        if (tField.Type == Thrift.Protocol.TType.I64)
                        {
                            OnRankFirstPlayerId = iprot.ReadI64();
                        }
                        else
                        {
                            // Skip consumes the whole value of the mismatched type, so the next
                            // ReadFieldBegin starts at a field header.
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                        }
                        break;
                    case 2:
                        if (tField.Type == Thrift.Protocol.TType.I64)
                        {
                            OnRankSecondPlayerId = iprot.ReadI64();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                        }
                        break;
                    default:
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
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

        [Serializable]
        public struct Isset {
            public bool onRankFirstPlayerId;
            public bool onRankSecondPlayerId;
        }
    }
}
