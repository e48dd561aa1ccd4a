/*
 * Serializes a by-ID query made of an optional nested query struct and an optional limit-mall
 * bool. Assigning either property sets its __isset entry. Write emits the nested struct as field 1
 * and the bool as field 2, skipping any field not assigned.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryMallByIdsMsg : TBase
	{
		private CommonDataQueryByIdsParam _queryByIdsParam;
		private bool _isLimitMall;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool queryByIdsParam;
			public bool isLimitMall;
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

		public CSQueryMallByIdsMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryMallByIdsMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both the flag and a non-null value are required. The nested object writes its own
			// fields inside this field's begin and end.
			if (QueryByIdsParam != null && __isset.queryByIdsParam)
			{
				field.Name = "queryByIdsParam";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				QueryByIdsParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// Assigning false still sets the flag, so the bool is written as false rather than
			// omitted.
			if (__isset.isLimitMall)
			{
				field.Name = "isLimitMall";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsLimitMall);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
