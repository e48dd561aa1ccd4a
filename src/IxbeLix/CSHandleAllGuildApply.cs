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
	public class CSHandleAllGuildApply : TBase
	{
		private bool _allow;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool allow;
		}

		public bool Allow
		{
			get
			{
				return _allow;
			}
			set
			{
				__isset.allow = true;
				_allow = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");

		}

		public void Write(TProtocol oprot) {
			TStruct __task__structDef = new TStruct("CSHandleAllGuildApply");
			oprot.WriteStructBegin(__task__structDef);
			TField field = new TField();
			if (__isset.allow) {
				field.Name = "allow";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Allow);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
