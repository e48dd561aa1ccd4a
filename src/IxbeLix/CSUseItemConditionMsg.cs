/*
 * Carries one 32-bit item id and writes it as Thrift field 1 of type I32. The setter records the
 * assignment in __isset, and Write emits the field only when that flag is set.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class CSUseItemConditionMsg : Thrift.Protocol.TBase
	{
		private int _itemId;

		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool itemId;
		}

		public CSUseItemConditionMsg() {
		}

		public int ItemId
		{
			get
			{
				return _itemId;
			}
			set
			{
				// Marking the flag here rather than in Write lets a caller send 0 on purpose by
				// assigning it.
				__isset.itemId = true;
				this._itemId = value;
			}
		}
            
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
        }

		public void Write(Thrift.Protocol.TProtocol oprot) {
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSUseItemConditionMsg");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = new Thrift.Protocol.TField();
			// An unassigned ItemId produces a struct with no fields, just the stop marker.
			if (__isset.itemId) {
				field.Name = "itemId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
