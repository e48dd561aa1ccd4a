/*
 * Carries one optional byte, AnnounceIndex, for writing as a Thrift struct. Assigning the property
 * stores the value and raises its isset flag. Write checks that flag, so a message whose property
 * was never assigned is written as an empty struct.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQuickJoinAnnounceRoom : TBase
	{
		private byte _announceIndex;

		[Serializable]
		public struct Isset {
			public bool announceIndex;
		}

		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public CSQuickJoinAnnounceRoom() {
		}

		public byte AnnounceIndex {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _announceIndex; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.announceIndex = true;
				this._announceIndex = value;
			}
		}

		/// <summary>
		/// Presence flags. All are false on a new instance, and only the property setter turns one
		/// on.
		/// </summary>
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
			TStruct struc = new TStruct("CSQuickJoinAnnounceRoom");
			oprot.WriteStructBegin(struc);
			TField field = new TField();

			// The flag decides the output, not the value: AnnounceIndex = 0 still writes a zero
			// byte under ID 1.
			if (this.__isset.announceIndex) {
				field.Name = "announceIndex";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(AnnounceIndex);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

}
