/*
 * Serializes a Thrift request carrying one optional byte, the achieve type. Setting AchieveType
 * records the byte and raises its isset flag. Write then emits it as field 1 of Thrift type Byte,
 * or writes an empty struct if the property was never assigned.
 */
using Thrift.Protocol;

namespace IxbeLix
{
	[global::System.Serializable]
	public class CSGetAllAchievePrize : TBase
	{
		/// <summary>
		/// The value is held as a byte and written with WriteByte, so the field type declared in
		/// Write has to stay TType.Byte to match.
		/// </summary>
		private byte _achieveType;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool achieveType;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CSGetAllAchievePrize() {
		}

		public byte AchieveType
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _achieveType;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.achieveType = true;
				this._achieveType = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetAllAchievePrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.achieveType) {
				field.Name = "achieveType";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(AchieveType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
