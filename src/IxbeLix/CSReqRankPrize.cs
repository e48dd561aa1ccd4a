/*
 * Writes a Thrift struct with one optional field, RankType, sent as an I16 with ID 1. The setter
 * records presence in __isset, and an unset instance writes only the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqRankPrize : TBase
	{
		private short _rankType;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool rankType;
		}

		public short RankType
		{
			get
			{
				return this._rankType;
			}
			set
			{
				this.__isset.rankType = true;
				this._rankType = value;
			}
		}

		public CSReqRankPrize()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqRankPrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.rankType)
			{
				field.Name = "rankType";
				// The I16 type declared here must match the WriteI16 call for the reader to decode
				// it.
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(RankType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
