/*
 * A fieldless client message that is sent with an empty body; Read only logs an error.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSTakeSlotPrizeMsg : TBase
	{
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
		}

		public CSTakeSlotPrizeMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		/// <summary>
		/// With no fields to write, the body is only the field stop.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSTakeSlotPrizeMsg");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
