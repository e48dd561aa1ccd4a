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
	public class CSInviteFingerGuess : TBase
	{
		private long _targetCharId;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool targetCharId;
		}

		public long TargetCharId
		{
			get
			{
				return _targetCharId;
			}
			set
			{
				__isset.targetCharId = true;
				_targetCharId = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");

		}

		public void Write(TProtocol oprot) {
			TStruct __task__structDef = new TStruct("CSInviteFingerGuess");
			oprot.WriteStructBegin(__task__structDef);
			TField field = new TField();
			if (__isset.targetCharId) {
				field.Name = "targetCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
