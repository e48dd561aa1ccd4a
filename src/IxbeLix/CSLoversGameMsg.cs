/*
 * Wraps up to two nested game requests and a one-byte game index for a client-to-server message
 * and serializes them as a Thrift struct. Both nested fields hold a LoversAQGameReq, and each is
 * written by calling that object's own Write inside this struct's field. Setters record assignment
 * in __isset, and Write checks those flags and, for the nested objects, null as well. Read only
 * logs an error.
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
    /// 二人世界来电
    /// </summary>
    [Serializable]
    public class CSLoversGameMsg : TBase
    {
        private LoversAQGameReq _aqGameReq;
        private LoversAQGameReq _touchHeartGameReq;
        private byte _gameIndex;
        public Isset __isset;
        
        [Serializable]
        public struct Isset {
            public bool aqGameReq;
            public bool touchHeartGameReq;
            public bool gameIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSLoversGameMsg() {
        }

        public LoversAQGameReq AqGameReq {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _aqGameReq;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.aqGameReq = true;
                this._aqGameReq = value;
            }
        }

        public LoversAQGameReq TouchHeartGameReq {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _touchHeartGameReq;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.touchHeartGameReq = true;
                this._touchHeartGameReq = value;
            }
        }

        public byte GameIndex {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _gameIndex;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.gameIndex = true;
                this._gameIndex = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSLoversGameMsg");
			oprot.WriteStructBegin(struc);
			TField aqGameReq_field = new TField();
			// Both checks are needed: assigning null still raises the flag, and without the null
			// test the call to AqGameReq.Write would throw a NullReferenceException.
			if (AqGameReq != null && __isset.aqGameReq) {
				aqGameReq_field.Name = "aqGameReq";
				aqGameReq_field.Type = TType.Struct;
				aqGameReq_field.ID = 1;
				oprot.WriteFieldBegin(aqGameReq_field);
				AqGameReq.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// Follows the same rule as the first field: an assigned null is skipped rather than
			// written.
			if (TouchHeartGameReq != null && __isset.touchHeartGameReq) {
				aqGameReq_field.Name = "touchHeartGameReq";
				aqGameReq_field.Type = TType.Struct;
				aqGameReq_field.ID = 2;
				oprot.WriteFieldBegin(aqGameReq_field);
				TouchHeartGameReq.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.gameIndex) {
				aqGameReq_field.Name = "gameIndex";
				aqGameReq_field.Type = TType.Byte;
				// Field ids need not be consecutive; gameIndex uses 10, and Thrift matches fields
				// by id, not by position.
				aqGameReq_field.ID = 10;
				oprot.WriteFieldBegin(aqGameReq_field);
				oprot.WriteByte(GameIndex);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }
    }
}
