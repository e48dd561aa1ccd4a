#pragma warning disable 0219
#pragma warning disable 0414
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	#if (UNITY_5 || UNITY_5_3_OR_NEWER)
	[System.Serializable] 
	#endif
	public class CSClientResourceDownloadFinishMsg : TBase
	{

		public CSClientResourceDownloadFinishMsg() {
		}

		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError(@"This function is deleted.");
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSClientResourceDownloadFinishMsg");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
