/*
 * Serializes a message with no fields. Write emits an empty Thrift struct, so a new instance needs
 * no setup before Write is called.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQuickPassImproviseTask : TBase
	{
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public CSQuickPassImproviseTask() {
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
			TStruct struc = new TStruct("CSQuickPassImproviseTask");
			oprot.WriteStructBegin(struc);
			// The stop marker comes straight after the struct begin because there are no fields to
			// write.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

}
