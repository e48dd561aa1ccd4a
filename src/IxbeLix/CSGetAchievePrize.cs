/*
 * Serializes a Thrift request that carries one optional integer, the achieve id. Assigning
 * AchieveId stores the value and raises its isset flag, and Write emits the field only when that
 * flag is up. A fresh instance therefore writes an empty struct, while an assigned id, zero
 * included, goes out as field 1 of type I32.
 */
using Thrift.Protocol;

namespace IxbeLix
{
	[global::System.Serializable]
	public class CSGetAchievePrize : TBase
	{
		private int _achieveId;

		/// <summary>
		/// Write checks these flags, not the stored values, to decide what goes on the wire, and
		/// the property setter is what raises the flag.
		/// </summary>
		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool achieveId;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CSGetAchievePrize() {
		}

		public int AchieveId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _achieveId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.achieveId = true;
				this._achieveId = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetAchievePrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.achieveId) {
				field.Name = "achieveId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AchieveId);
				oprot.WriteFieldEnd();
			}
			// The stop marker is written whether or not the field was, so the struct always ends
			// cleanly even when it is empty.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
