/*
 * Serializes a search request of four optional values as Thrift fields 1 to 4: a name string, a
 * 32-bit name type and two one-byte values. Each property setter marks its field in __isset. Write
 * emits only the marked fields, in id order, through one reused TField, and ends with a stop
 * marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSearchRankPlayerMsg : TBase
	{
		private string _name;
		private int _nameType;
		private byte _rankType;
		private byte _socialType;
		/// <summary>
		/// There is one flag per field. The flags start false, and only the setters raise them.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool name;
			public bool nameType;
			public bool rankType;
			public bool socialType;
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

		public int NameType
		{
			get
			{
				return this._nameType;
			}
			set
			{
				this.__isset.nameType = true;
				this._nameType = value;
			}
		}

		public byte RankType
		{
			get
			{
				return this._rankType;
			}
			set
			{
				this.__isset.rankType = true;
				this._rankType = value;
			}
		}

		public byte SocialType
		{
			get
			{
				return this._socialType;
			}
			set
			{
				this.__isset.socialType = true;
				this._socialType = value;
			}
		}

		public CSSearchRankPlayerMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSearchRankPlayerMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The name is the only reference-typed field, so it alone needs a null test in
			// addition to its flag.
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			// Numeric fields depend on the flag alone: an assigned NameType of 0 is written, and
			// an unassigned NameType is not.
			if (__isset.nameType)
			{
				field.Name = "nameType";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(NameType);
				oprot.WriteFieldEnd();
			}
			if (__isset.rankType)
			{
				field.Name = "rankType";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(RankType);
				oprot.WriteFieldEnd();
			}
			// With only RankType and SocialType set, the output holds fields 3 and 4 and neither
			// field 1 nor field 2.
			if (__isset.socialType)
			{
				field.Name = "socialType";
				field.Type = TType.Byte;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SocialType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
