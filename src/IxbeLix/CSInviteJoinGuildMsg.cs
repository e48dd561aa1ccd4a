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
	public class CSInviteJoinGuildMsg : TBase
	{
		private long _charId;
		private bool _isStranger;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool charId;
			public bool isStranger;
		}

		public long CharId
		{
			get
			{
				return _charId;
			}
			set
			{
				__isset.charId = true;
				_charId = value;
			}
		}

		public bool IsStranger
		{
			get
			{
				return _isStranger;
			}
			set
			{
				__isset.isStranger = true;
				_isStranger = value;
			}
		}


		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");

		}

		public void Write(TProtocol oprot) {
			TStruct __task__structDef = new TStruct("CSInviteJoinGuildMsg");
			oprot.WriteStructBegin(__task__structDef);
			TField field = new TField();
			if (__isset.charId) {
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.isStranger) {
				field.Name = "isStranger";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsStranger);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
