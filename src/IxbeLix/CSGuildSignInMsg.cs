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
	public class CSGuildSignInMsg : TBase
	{

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");

		}

		public void Write(TProtocol oprot) {
			TStruct __task__structDef = new TStruct("CSGuildSignInMsg");
			oprot.WriteStructBegin(__task__structDef);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
