/*
 * Sends one CommonDataQueryByIdsParam as Thrift field 1, of type Struct. The nested object
 * serializes itself between this class's field begin and field end calls.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryDanceRoomByIdsMsg : TBase
	{
		private CommonDataQueryByIdsParam _queryByIdsParam;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool queryByIdsParam;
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

		public CSQueryDanceRoomByIdsMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryDanceRoomByIdsMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (QueryByIdsParam != null && __isset.queryByIdsParam)
			{
				field.Name = "queryByIdsParam";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The field header is written before the nested Write and closed after it. The
				// inner struct's own begin, fields and stop therefore sit wholly inside field 1.
				QueryByIdsParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
