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
	public class CSInviteJoinDanceRoomMsg : TBase
	{
		private long _inviteCharId;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool inviteCharId;
		}

		public long InviteCharId
		{
			get
			{
				return _inviteCharId;
			}
			set
			{
				__isset.inviteCharId = true;
				_inviteCharId = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");

		}

		public void Write(TProtocol oprot) {
			TStruct __task__structDef = new TStruct("CSInviteJoinDanceRoomMsg");
			oprot.WriteStructBegin(__task__structDef);
			TField field = new TField();
			if (__isset.inviteCharId) {
				field.Name = "inviteCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(InviteCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
