/*
 * Serializes a Thrift request with no fields: Write outputs only the struct begin, the field-stop
 * marker and the struct end, with no flags to check.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetMailPageSizeMsg : TBase
	{
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
		}

		public CSGetMailPageSizeMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetMailPageSizeMsg");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
