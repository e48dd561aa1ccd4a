/*
 * Wraps a single optional byte, Sex, for Thrift serialization. The setter records the value and
 * flags it, and Write emits field 1 only when the flag is set.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRandCharNameMsg : TBase
	{
		private byte _sex;

		[Serializable]
		public struct Isset {
			public bool sex;
		}

		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public CSRandCharNameMsg() {
		}

		public byte Sex {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _sex; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.sex = true;
				this._sex = value;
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
			TStruct struc = new TStruct("CSRandCharNameMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();

			// The flag, not the value, decides the output. Sex = 0 still writes a zero byte under
			// ID 1, while a Sex that was never assigned leaves an empty struct.
			if (__isset.sex) {
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(this.Sex);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

}
