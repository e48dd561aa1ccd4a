/*
 * Describes a paged character query with a start index, a page size, a one-byte sex value and
 * three boolean switches, and writes it as a Thrift struct with fields 1 to 6. Every property
 * setter marks its flag in __isset before storing the value. Write walks the fields in id order
 * and emits only the flagged ones. Since the flags start false, a new instance written without any
 * assignments produces an empty struct.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSNearQueryCharacterMsg : TBase
	{
		private int _startIndex;
		private int _pageSize;
		private byte _sex;
		/// <summary>
		/// The three bools rely on their isset flags to tell "not sent" from "sent as false".
		/// Assigning NeedNear = false still writes field 4 with false, while never assigning it
		/// omits field 4.
		/// </summary>
		private bool _needNear;
		private bool _needSelfHeadIcon;
		private bool _needOnline;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool startIndex;
			public bool pageSize;
			public bool sex;
			public bool needNear;
			public bool needSelfHeadIcon;
			public bool needOnline;
		}

		public int StartIndex
		{
			get
			{
				return this._startIndex;
			}
			set
			{
				this.__isset.startIndex = true;
				this._startIndex = value;
			}
		}

		public int PageSize
		{
			get
			{
				return this._pageSize;
			}
			set
			{
				this.__isset.pageSize = true;
				this._pageSize = value;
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

		public bool NeedNear
		{
			get
			{
				return this._needNear;
			}
			set
			{
				this.__isset.needNear = true;
				this._needNear = value;
			}
		}

		public bool NeedSelfHeadIcon
		{
			get
			{
				return this._needSelfHeadIcon;
			}
			set
			{
				this.__isset.needSelfHeadIcon = true;
				this._needSelfHeadIcon = value;
			}
		}

		public bool NeedOnline
		{
			get
			{
				return this._needOnline;
			}
			set
			{
				this.__isset.needOnline = true;
				this._needOnline = value;
			}
		}

		public CSNearQueryCharacterMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSNearQueryCharacterMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Fields are written in ascending id order. Readers match fields by id, so the ids,
			// not the order, must agree with the peer's schema.
			if (__isset.startIndex)
			{
				field.Name = "startIndex";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StartIndex);
				oprot.WriteFieldEnd();
			}
			if (__isset.pageSize)
			{
				field.Name = "pageSize";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PageSize);
				oprot.WriteFieldEnd();
			}
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			if (__isset.needNear)
			{
				field.Name = "needNear";
				field.Type = TType.Bool;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(NeedNear);
				oprot.WriteFieldEnd();
			}
			if (__isset.needSelfHeadIcon)
			{
				field.Name = "needSelfHeadIcon";
				field.Type = TType.Bool;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(NeedSelfHeadIcon);
				oprot.WriteFieldEnd();
			}
			if (__isset.needOnline)
			{
				field.Name = "needOnline";
				field.Type = TType.Bool;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(NeedOnline);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
