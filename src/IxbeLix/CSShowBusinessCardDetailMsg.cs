/*
 * Serializes three optional values as Thrift fields 1 to 3: a 64-bit friend character id, a
 * one-byte type and a 16-bit page number. The setters flag each field in __isset. Write emits the
 * flagged fields in id order through one reused TField and finishes with a field-stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSShowBusinessCardDetailMsg : TBase
	{
		private long _friendCharId;
		private byte _detailType;
		private short _pageNum;
		/// <summary>
		/// This field is public and writable, so code outside the class can also raise or clear a
		/// flag without touching the value.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool friendCharId;
			public bool detailType;
			public bool pageNum;
		}

		public long FriendCharId
		{
			get
			{
				return this._friendCharId;
			}
			set
			{
				this.__isset.friendCharId = true;
				this._friendCharId = value;
			}
		}

		public byte DetailType
		{
			get
			{
				return this._detailType;
			}
			set
			{
				this.__isset.detailType = true;
				this._detailType = value;
			}
		}

		public short PageNum
		{
			get
			{
				return this._pageNum;
			}
			set
			{
				this.__isset.pageNum = true;
				this._pageNum = value;
			}
		}

		public CSShowBusinessCardDetailMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSShowBusinessCardDetailMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.friendCharId)
			{
				field.Name = "friendCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(FriendCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.detailType)
			{
				field.Name = "detailType";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(DetailType);
				oprot.WriteFieldEnd();
			}
			// Once assigned, a PageNum of 0 is sent as an I16 zero; a never-assigned page number
			// produces no field 3 at all.
			if (__isset.pageNum)
			{
				field.Name = "pageNum";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(PageNum);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field list whether zero, one, two or three fields were
			// written.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
