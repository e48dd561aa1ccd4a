using System;
using Thrift.Protocol;
namespace IxbeLix
{
	/// <summary>
	/// generate by thrift,please don't edit
	/// </summary>
#if !UNITY_WEBGL
	[Serializable]
#endif
	public class CSHeartAddByItem : TBase
	{
		private long _friendId;
		private int _itemId;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool friendId;
			public bool itemId;
		}

		public long FriendId
		{
			get
			{
				return _friendId;
			}
			set
			{
				__isset.friendId = true;
				_friendId = value;
			}
		}

		public int ItemId
		{
			get
			{
				return _itemId;
			}
			set
			{
				__isset.itemId = true;
				_itemId = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");

		}

		public void Write(TProtocol oprot) {
			TStruct __task__structDef = new TStruct("CSHeartAddByItem");
			oprot.WriteStructBegin(__task__structDef);
			TField field = new TField();
			if (__isset.friendId) {
				field.Name = "friendId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(FriendId);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemId) {
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
