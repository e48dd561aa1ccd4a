/*
 * Requests guild data with a GuildSortType and a nested CommonDataPageInfoQueryParam, serialized
 * as Thrift fields 1 (I32) and 2 (Struct). Setters flag each assignment. Write emits the enum as
 * its int value and lets the paging object write its own contents.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryGuildListMsg : TBase
	{
		private GuildSortType _queryType;
		private CommonDataPageInfoQueryParam _pageInfoQueryParam;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool queryType;
			public bool pageInfoQueryParam;
		}

		public GuildSortType QueryType
		{
			get
			{
				return this._queryType;
			}
			set
			{
				this.__isset.queryType = true;
				this._queryType = value;
			}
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

		public CSQueryGuildListMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryGuildListMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.queryType)
			{
				field.Name = "queryType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)QueryType);
				oprot.WriteFieldEnd();
			}
			// Field 2 needs a non-null object as well as the flag. A null set through the property
			// leaves field 2 out, so the output holds field 1 only, if QueryType was assigned.
			if (PageInfoQueryParam != null && __isset.pageInfoQueryParam)
			{
				field.Name = "pageInfoQueryParam";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				PageInfoQueryParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
