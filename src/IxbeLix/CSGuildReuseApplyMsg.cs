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
	public class CSGuildReuseApplyMsg : TBase
	{
		private long _charId;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool charId;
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

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");

		}

		public void Write(TProtocol oprot) {
			TStruct __task__structDef = new TStruct("CSGuildReuseApplyMsg");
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
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
