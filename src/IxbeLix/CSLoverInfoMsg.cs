/*
 * Sends a 64-bit character id to the server as a Thrift struct with a single optional field. The
 * setter raises __isset.charId, and Write emits field 1 as I64 only when that flag is set;
 * otherwise the struct holds just the stop marker. Read only logs an error.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
    /// <summary>
    /// 请求查看CharId的二人世界信息
    /// </summary>
    [Serializable]
    public class CSLoverInfoMsg : TBase
    {
        private long _charId;
        public Isset __isset;
        
        [Serializable]
        public struct Isset {
            public bool charId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSLoverInfoMsg() {
        }

        public long CharId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _charId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.charId = true;
                this._charId = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSLoverInfoMsg");
			oprot.WriteStructBegin(struc);
			TField charId_field = new TField();
			if (__isset.charId) {
				charId_field.Name = "charId";
				// The id is a long, so the field type is I64 and the value goes through WriteI64;
				// changing only one of them would make the header disagree with the payload.
				charId_field.Type = TType.I64;
				charId_field.ID = 1;
				oprot.WriteFieldBegin(charId_field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }
    }
}
