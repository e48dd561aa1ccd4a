/*
 * Serializes a 64-bit target character id as field 1 and a relationship string as field 2. The
 * setters flag presence in __isset. Write emits the id whenever it is flagged, and the string only
 * when it is flagged and non-null, then writes the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSaveRelationshipMsg : TBase
	{
		private long _toCharId;
		private string _relationship;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool toCharId;
			public bool relationship;
		}

		public long ToCharId
		{
			get
			{
				return this._toCharId;
			}
			set
			{
				this.__isset.toCharId = true;
				this._toCharId = value;
			}
		}

		public string Relationship
		{
			get
			{
				return this._relationship;
			}
			set
			{
				this.__isset.relationship = true;
				this._relationship = value;
			}
		}

		public CSSaveRelationshipMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSaveRelationshipMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Any long, including 0 or a negative value, is written once assigned; only a
			// never-assigned id is omitted.
			if (__isset.toCharId)
			{
				field.Name = "toCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(ToCharId);
				oprot.WriteFieldEnd();
			}
			// Setting Relationship to null raises the flag, but this test still drops the field,
			// so the output has no field 2 at all rather than an empty one.
			if (Relationship != null && __isset.relationship)
			{
				field.Name = "relationship";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Relationship);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
