/*
 * Builds a paged, filtered query as a Thrift struct of seven optional fields: a nested page-info
 * struct, a limit-mall bool, three category bytes, a sort byte and a sex byte. Every property
 * setter stores its value and raises the matching __isset flag. Write checks those flags in
 * field-ID order from 1 to 7, emits only the fields that were assigned, and ends with the stop
 * marker. A filter that was never assigned is therefore absent from the output rather than sent as
 * zero.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryMallMsg : TBase
	{
		private CommonDataPageInfoQueryParam _pageInfoQueryParam;
		private bool _isLimitMall;
		private byte _firstCategory;
		private byte _secondCategory;
		private byte _thirdCategory;
		private byte _sortType;
		private byte _sex;
		/// <summary>
		/// Records which fields were assigned through their setters. It is public, so outside code
		/// can also set or clear these flags directly, which changes what Write sends.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool pageInfoQueryParam;
			public bool isLimitMall;
			public bool firstCategory;
			public bool secondCategory;
			public bool thirdCategory;
			public bool sortType;
			public bool sex;
		}

		public CommonDataPageInfoQueryParam PageInfoQueryParam
		{
			get
			{
				return this._pageInfoQueryParam;
			}
			set
			{
				this.__isset.pageInfoQueryParam = true;
				this._pageInfoQueryParam = value;
			}
		}

		public bool IsLimitMall
		{
			get
			{
				return this._isLimitMall;
			}
			set
			{
				this.__isset.isLimitMall = true;
				this._isLimitMall = value;
			}
		}

		public byte FirstCategory
		{
			get
			{
				return this._firstCategory;
			}
			set
			{
				this.__isset.firstCategory = true;
				this._firstCategory = value;
			}
		}

		public byte SecondCategory
		{
			get
			{
				return this._secondCategory;
			}
			set
			{
				this.__isset.secondCategory = true;
				this._secondCategory = value;
			}
		}

		public byte ThirdCategory
		{
			get
			{
				return this._thirdCategory;
			}
			set
			{
				this.__isset.thirdCategory = true;
				this._thirdCategory = value;
			}
		}

		public byte SortType
		{
			get
			{
				return this._sortType;
			}
			set
			{
				this.__isset.sortType = true;
				this._sortType = value;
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

		public CSQueryMallMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryMallMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Skipped when null even if flagged, because the setter raises the flag for any
			// assigned value, null included.
			if (PageInfoQueryParam != null && __isset.pageInfoQueryParam)
			{
				field.Name = "pageInfoQueryParam";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PageInfoQueryParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.isLimitMall)
			{
				field.Name = "isLimitMall";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsLimitMall);
				oprot.WriteFieldEnd();
			}
			// Each category byte is written on its own flag. Setting only SecondCategory sends
			// field 4 without fields 3 or 5.
			if (__isset.firstCategory)
			{
				field.Name = "firstCategory";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(FirstCategory);
				oprot.WriteFieldEnd();
			}
			if (__isset.secondCategory)
			{
				field.Name = "secondCategory";
				field.Type = TType.Byte;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SecondCategory);
				oprot.WriteFieldEnd();
			}
			if (__isset.thirdCategory)
			{
				field.Name = "thirdCategory";
				field.Type = TType.Byte;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ThirdCategory);
				oprot.WriteFieldEnd();
			}
			if (__isset.sortType)
			{
				field.Name = "sortType";
				field.Type = TType.Byte;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SortType);
				oprot.WriteFieldEnd();
			}
			// For example, setting Sex = 1 and SortType = 2 with nothing else yields fields 6 and
			// 7 only, then the stop marker.
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
