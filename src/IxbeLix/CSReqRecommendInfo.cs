/*
 * Emits an empty Thrift struct with only the struct begin, the field stop and the struct end; Read
 * only logs an error.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqRecommendInfo : TBase
	{
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
		}

		public CSReqRecommendInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqRecommendInfo");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
