/*
 * Builds a query struct from an optional 16-bit tag ID and an optional sex byte. Each setter flags
 * its field. Write emits tagId as field 1 (I16) and sex as field 2 (Byte), each only when flagged.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRandomQueryCharacterMsg : TBase
	{
		private short _tagId;
		private byte _sex;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool tagId;
			public bool sex;
		}

		public short TagId
		{
			get
			{
				return this._tagId;
			}
			set
			{
				this.__isset.tagId = true;
				this._tagId = value;
			}
		}

		public byte Sex
		{
			get
			{
				return this._sex;
			}
			set
			{
				this.__isset.sex = true;
				this._sex = value;
			}
		}

		public CSRandomQueryCharacterMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSRandomQueryCharacterMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// TagId is a short and is written with WriteI16, so any value the property can hold,
			// from -32768 to 32767, fits the field. A flagged 0 is still sent.
			if (__isset.tagId)
			{
				field.Name = "tagId";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(TagId);
				oprot.WriteFieldEnd();
			}
			// Independent of field 1: setting only Sex sends field 2 alone.
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
