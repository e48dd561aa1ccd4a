/*
 * Serializes a paged query made of an optional nested page-info struct and an optional task
 * version into a Thrift protocol. Each setter raises the matching __isset flag. Write walks the
 * fields in ID order and emits only the flagged ones, so callers must assign through the
 * properties before calling Write.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryGuildTaskContribRanks : TBase
	{
		private CommonDataPageInfoQueryParam _pageInfoQueryParam;
		private int _taskVersion;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool pageInfoQueryParam;
			public bool taskVersion;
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

		public int TaskVersion
		{
			get
			{
				return this._taskVersion;
			}
			set
			{
				this.__isset.taskVersion = true;
				this._taskVersion = value;
			}
		}

		public CSQueryGuildTaskContribRanks()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryGuildTaskContribRanks");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A flagged but null PageInfoQueryParam is skipped, because assigning null still sets
			// the flag. The nested struct writes its own body between field begin and field end.
			if (PageInfoQueryParam != null && __isset.pageInfoQueryParam)
			{
				field.Name = "pageInfoQueryParam";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PageInfoQueryParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// Reuses the same TField instance, overwriting its name, type and ID for field 2.
			if (__isset.taskVersion)
			{
				field.Name = "taskVersion";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TaskVersion);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
