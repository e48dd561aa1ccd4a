/*
 * Carries no fields. Write emits an empty Thrift struct, so constructing the object is all that is
 * needed before writing it.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRandJoinChapterRoomMsg : TBase
	{
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public CSRandJoinChapterRoomMsg() {
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSRandJoinChapterRoomMsg");
			oprot.WriteStructBegin(struc);
			// The stop marker follows the struct begin immediately because there is nothing to
			// write between them.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

}
