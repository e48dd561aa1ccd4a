/*
 * Serializes a Thrift struct with no fields. Write emits the struct begin, an immediate field stop
 * and the struct end. Read only logs an error.
 */
using System;

using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSActivityIconStateListMsg : TBase
	{
		public CSActivityIconStateListMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct structure = new TStruct("CSActivityIconStateListMsg");
			oprot.WriteStructBegin(structure);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
