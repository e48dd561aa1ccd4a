/*
 * Encodes one optional byte, Occupation, as Thrift field 1 of type Byte. Write includes it only
 * after the setter has flagged it in __isset, and always ends with the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqStartTrain : TBase
	{
		private byte _occupation;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool occupation;
		}

		public byte Occupation
		{
			get
			{
				return this._occupation;
			}
			set
			{
				this.__isset.occupation = true;
				// Occupation is a byte, so it holds 0 to 255 and is written as is.
				this._occupation = value;
			}
		}

		public CSReqStartTrain()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqStartTrain");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.occupation)
			{
				field.Name = "occupation";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Occupation);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
