/*
 * Produces a fieldless Thrift message. Write outputs the struct begin, the field stop and the
 * struct end. Read only logs an error.
 */
using System;

using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSAddAnnounceTimesMsg : TBase
	{
		public CSAddAnnounceTimesMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct structure = new TStruct("CSAddAnnounceTimesMsg");
			oprot.WriteStructBegin(structure);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
