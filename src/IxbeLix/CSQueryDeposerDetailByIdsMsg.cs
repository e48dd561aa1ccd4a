/*
 * Combines a nested CommonDataQueryByIdsParam with a one-byte Index and writes them as Thrift
 * fields 1 (Struct) and 2 (Byte). Each is emitted only after its setter has run, and the nested
 * one also only when it is non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryDeposerDetailByIdsMsg : TBase
	{
		private CommonDataQueryByIdsParam _queryByIdsParam;
		private byte _index;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool queryByIdsParam;
			public bool index;
		}

		public CommonDataQueryByIdsParam QueryByIdsParam
		{
			get
			{
				return this._queryByIdsParam;
			}
			set
			{
				this.__isset.queryByIdsParam = true;
				this._queryByIdsParam = value;
			}
		}

		public byte Index
		{
			get
			{
				return this._index;
			}
			set
			{
				this.__isset.index = true;
				this._index = value;
			}
		}

		public CSQueryDeposerDetailByIdsMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryDeposerDetailByIdsMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (QueryByIdsParam != null && __isset.queryByIdsParam)
			{
				field.Name = "queryByIdsParam";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				QueryByIdsParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// Index does not depend on field 1. With QueryByIdsParam unset or null and Index = 2,
			// the output holds field 2 alone.
			if (__isset.index)
			{
				field.Name = "index";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Index);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
