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
	public class CSGuildWorshipMsg : TBase
	{
		private long _worshipPlayerId;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool worshipPlayerId;
		}

		public long WorshipPlayerId
		{
			get
			{
				return _worshipPlayerId;
			}
			set
			{
				__isset.worshipPlayerId = true;
				_worshipPlayerId = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");

		}

		public void Write(TProtocol oprot) {
			TStruct __task__structDef = new TStruct("CSGuildWorshipMsg");
			oprot.WriteStructBegin(__task__structDef);
			TField field = new TField();
			if (__isset.worshipPlayerId) {
				field.Name = "worshipPlayerId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(WorshipPlayerId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
