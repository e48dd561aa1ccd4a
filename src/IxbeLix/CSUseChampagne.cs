/*
 * Carries one 32-bit id and writes it as Thrift field 1 of type I32. The id is emitted only after
 * the ChampagneId setter has run, because the setter raises the matching __isset flag.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class CSUseChampagne : Thrift.Protocol.TBase
	{
		private int _ChampagneId;

		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			/// <summary>
			/// This field shares its name with the property but lives in the Isset struct, so the
			/// two do not collide.
			/// </summary>
			public bool ChampagneId;
		}

		public CSUseChampagne() {
		}

		public int ChampagneId
		{
			get
			{
				return _ChampagneId;
			}
			set
			{
				__isset.ChampagneId = true;
				this._ChampagneId = value;
			}
		}
            
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
        }

		public void Write(Thrift.Protocol.TProtocol oprot) {
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSUseChampagne");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = new Thrift.Protocol.TField();
			// With the flag unset, the struct is written empty: a begin, a stop marker and an end.
			// An id of 0 is therefore sent only when it was explicitly assigned.
			if (__isset.ChampagneId) {
				field.Name = "ChampagneId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ChampagneId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
