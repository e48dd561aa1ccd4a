/*
 * Sends an empty Thrift struct. Write emits only the begin marker, the field stop and the end
 * marker. Read only logs an error.
 */
using System;

using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSAddAnnounceCost : TBase
	{
		public CSAddAnnounceCost()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct structure = new TStruct("CSAddAnnounceCost");
			oprot.WriteStructBegin(structure);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
