/*
 * Serializes a byte relationship level and a 64-bit target character id as fields 1 and 2 of a
 * Thrift struct. Setters flag each field in __isset. Write checks those flags, not the values, so
 * an assigned level of 0 or id of 0 is still sent.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSUseRelationshipMsg : TBase
	{
		private byte _relationshipLvl;
		private long _toCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool relationshipLvl;
			public bool toCharId;
		}

		public byte RelationshipLvl
		{
			get
			{
				return this._relationshipLvl;
			}
			set
			{
				this.__isset.relationshipLvl = true;
				this._relationshipLvl = value;
			}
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

		public CSUseRelationshipMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSUseRelationshipMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.relationshipLvl)
			{
				field.Name = "relationshipLvl";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(RelationshipLvl);
				oprot.WriteFieldEnd();
			}
			// Fields keep their id order on the wire whatever order the setters were called in.
			if (__isset.toCharId)
			{
				field.Name = "toCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(ToCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
