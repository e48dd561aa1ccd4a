/*
 * Sends one optional suit id, a byte in field 1, inside a Thrift struct. The SuitId setter flags
 * it, and Write emits it only when flagged. Being a byte, the id is limited to 0 through 255 here.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDropAvatarSuitMsg : TBase
	{
		private byte _suitId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool suitId;
		}

		public byte SuitId
		{
			get
			{
				return this._suitId;
			}
			set
			{
				this.__isset.suitId = true;
				this._suitId = value;
			}
		}

		public CSDropAvatarSuitMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDropAvatarSuitMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.suitId)
			{
				field.Name = "suitId";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SuitId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
