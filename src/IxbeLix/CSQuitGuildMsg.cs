/*
 * Holds no fields. Write produces an empty Thrift struct, so the message's type is all it conveys,
 * and a fresh instance is ready to write with no setup.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// 退出公会
	/// </summary>
	[Serializable]
	public class CSQuitGuildMsg : TBase
	{
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public CSQuitGuildMsg() {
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
			TStruct struc = new TStruct("CSQuitGuildMsg");
			oprot.WriteStructBegin(struc);
			// With no fields, the stop marker directly follows the struct begin, leaving nothing
			// between the begin and end calls.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
