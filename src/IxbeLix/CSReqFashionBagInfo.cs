/*
 * Writes a Thrift struct whose single optional field is Style, a byte with ID 1. The field is
 * emitted only when the setter has raised its __isset flag, and the stop marker always follows.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqFashionBagInfo : TBase
	{
		private byte _style;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool style;
		}

		public byte Style
		{
			get
			{
				return this._style;
			}
			set
			{
				// Style is a byte, so any value from 0 to 255 is accepted and written without
				// checks.
				this.__isset.style = true;
				this._style = value;
			}
		}

		public CSReqFashionBagInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqFashionBagInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.style)
			{
				field.Name = "style";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Style);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
