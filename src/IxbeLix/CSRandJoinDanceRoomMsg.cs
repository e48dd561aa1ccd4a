/*
 * Builds a message with an optional byte mode, a RoomChannel value and a 32-bit filter ID. Each
 * setter stores its value and sets a flag in __isset. Write emits only the flagged fields, under
 * IDs 1 to 3, so unassigned ones are left off the wire.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRandJoinDanceRoomMsg : TBase
	{
		private byte _mode;
		/// <summary>
		/// Stored as a RoomChannel but written as a 32-bit integer, so only its numeric value is
		/// carried.
		/// </summary>
		private RoomChannel _channel;
		private int _queryFilterId;

		[Serializable]
		public struct Isset {
			public bool mode;
			public bool channel;
			public bool queryFilterId;
		}

		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public CSRandJoinDanceRoomMsg() {
		}

		public byte Mode {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _mode; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.mode = true;
				this._mode = value;
			}
		}

		public RoomChannel Channel {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _channel; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.channel = true;
				this._channel = value;
			}
		}

		public int QueryFilterId {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _queryFilterId; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.queryFilterId = true;
				this._queryFilterId = value;
			}
		}


		public Isset __isset;

		[System.Diagnostics.DebuggerNonUserCode]
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSRandJoinDanceRoomMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.mode) {
				field.Name = "mode";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Mode);
				oprot.WriteFieldEnd();
			}
			// The (int) cast passes only the numeric value of Channel to the protocol, as an I32
			// under ID 2. A Channel that was never assigned is not written at all, even though the
			// field still holds its default.
			if (__isset.channel) {
				field.Name = "channel";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)Channel);
				oprot.WriteFieldEnd();
			}
			// An explicit QueryFilterId of 0 is still written, because the setter raised the flag.
			// Only a filter ID that was never assigned is omitted.
			if (__isset.queryFilterId) {
				field.Name = "queryFilterId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(QueryFilterId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

}
