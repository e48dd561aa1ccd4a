/*
 * Writes an empty Thrift struct made up of the struct begin, the field stop and the struct end;
 * Read only logs an error.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqRobotCreateRoom : TBase
	{
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
		}

		public CSReqRobotCreateRoom()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqRobotCreateRoom");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
