/*
 * Carries a lottery item id and two 16-bit counts for a client-to-server request and writes them
 * as a Thrift struct. Each setter raises its own __isset flag, and Write emits a field only when
 * that flag is set, so an unassigned field is left out of the message rather than sent as zero.
 * Write fixes the order on the wire: item id (1), use-item count (2), lottery count (3), then the
 * stop marker. Read only logs an error and reads nothing.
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
    /// 请求抽奖
    /// </summary>
    [Serializable]
    public class CSLotteryMsg : TBase
    {
        private int _lotteryItemId;
        private short _useItemCount;
        private short _lotteryCount;
        /// <summary>
        /// Records which of the three values were assigned through their setters; all flags are
        /// false on a new instance.
        /// </summary>
        public Isset __isset;
        
        [Serializable]
        public struct Isset {
            public bool lotteryItemId;
            public bool useItemCount;
            public bool lotteryCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSLotteryMsg() {
        }

        public int LotteryItemId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lotteryItemId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.lotteryItemId = true;
                this._lotteryItemId = value;
            }
        }

        public short UseItemCount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _useItemCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.useItemCount = true;
                this._useItemCount = value;
            }
        }

        public short LotteryCount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lotteryCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.lotteryCount = true;
                this._lotteryCount = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSLotteryMsg");
			oprot.WriteStructBegin(struc);
			// This one TField instance serves all three fields, with its name, type and id
			// overwritten before each WriteFieldBegin.
			TField lotteryItemId_field = new TField();
			if (__isset.lotteryItemId) {
				lotteryItemId_field.Name = "lotteryItemId";
				lotteryItemId_field.Type = TType.I32;
				lotteryItemId_field.ID = 1;
				oprot.WriteFieldBegin(lotteryItemId_field);
				oprot.WriteI32(LotteryItemId);
				oprot.WriteFieldEnd();
			}
			if (__isset.useItemCount) {
				lotteryItemId_field.Name = "useItemCount";
				// The counts are shorts, so this type must stay I16 to match the WriteI16 call
				// below, or the header would disagree with the payload.
				lotteryItemId_field.Type = TType.I16;
				lotteryItemId_field.ID = 2;
				oprot.WriteFieldBegin(lotteryItemId_field);
				oprot.WriteI16(UseItemCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.lotteryCount) {
				lotteryItemId_field.Name = "lotteryCount";
				lotteryItemId_field.Type = TType.I16;
				lotteryItemId_field.ID = 3;
				oprot.WriteFieldBegin(lotteryItemId_field);
				oprot.WriteI16(LotteryCount);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }
    }
}
