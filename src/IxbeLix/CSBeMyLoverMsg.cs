/*
 * Encodes a Thrift struct with a 64-bit character id as field 1 and a name string as field 2.
 * Setters record each assignment in __isset, and Write checks those flags in field-ID order, with
 * an extra null test for the string.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBeMyLoverMsg : TBase
	{
		private long _charId;
		private string _name;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool name;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}

		public CSBeMyLoverMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBeMyLoverMsg");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused for both fields; this works because each block sets
			// Name, Type and ID afresh before calling WriteFieldBegin.
			TField field = new TField();
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
