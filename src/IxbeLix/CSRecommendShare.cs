/*
 * Sends a request with no payload fields. Write emits only the struct begin, the stop marker and
 * the struct end, and the empty Isset has nothing to track.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRecommendShare : TBase
	{
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
		}

		public CSRecommendShare()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSRecommendShare");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
