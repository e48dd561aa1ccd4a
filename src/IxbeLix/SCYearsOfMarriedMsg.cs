/*
 * Decodes a Thrift struct carrying one 32-bit value, IdHadTaken, and records in __isset whether it
 * arrived. Read loops over fields until Stop and accepts only id 1 with type I32. Every other
 * field is skipped, including id 1 with another type, which leaves the value at 0 and its flag
 * false unless it was set earlier.
 */
namespace IxbeLix {
    using System;
    using Thrift.Protocol;

    [Serializable]
    public class SCYearsOfMarriedMsg : TBase {
        private int _idHadTaken;

        public Isset __isset;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SCYearsOfMarriedMsg() {
        }

        public int IdHadTaken {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _idHadTaken;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Setting the property, including from Read, marks it present even when the value
                // is 0.
                __isset.idHadTaken = true;
                _idHadTaken = value;
            }
        }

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
                // Both id and type must match; for example, id 1 sent as I64 goes to Skip rather
                // than being truncated into an int.
                if (iD == 1 && tField.Type == Thrift.Protocol.TType.I32)
                {
                    IdHadTaken = iprot.ReadI32();
                }
                else
                {
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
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
            public bool idHadTaken;
        }
    }
}
