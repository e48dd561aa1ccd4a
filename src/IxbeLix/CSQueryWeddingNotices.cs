/*
 * Holds one optional nested page-info struct for a paged query. The setter flags it, and Write
 * emits it as field 1 of type Struct, handing the body to the nested object's own Write.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryWeddingNotices : TBase
	{
		private CommonDataPageInfoQueryParam _pageInfoQueryParam;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool pageInfoQueryParam;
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

		public CSQueryWeddingNotices()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryWeddingNotices");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null value is skipped even when flagged, so assigning null yields a struct
			// containing only the stop marker.
			if (PageInfoQueryParam != null && __isset.pageInfoQueryParam)
			{
				field.Name = "pageInfoQueryParam";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PageInfoQueryParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
