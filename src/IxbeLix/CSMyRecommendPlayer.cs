/*
 * A request with no payload: Write emits only the struct start, an immediate stop marker and the
 * struct end. Under TBinaryProtocol the whole body is one zero byte.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSMyRecommendPlayer : TBase
	{
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
		}

		public CSMyRecommendPlayer()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSMyRecommendPlayer");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
