using System;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// A dancer's round is over (CS_DANCE_FINISH); the server answers with the round's result.
	/// </summary>
	[Serializable]
	public class CSDanceFinishMsg : TBase
	{
		public CSDanceFinishMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDanceFinishMsg");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
