/*
 * Wraps one optional string ID in a Thrift struct. The setter flags it, and Write emits it as
 * field 1 of type String.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRecommend : TBase
	{
		private string _recommendId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool recommendId;
		}

		public string RecommendId
		{
			get
			{
				return this._recommendId;
			}
			set
			{
				this.__isset.recommendId = true;
				this._recommendId = value;
			}
		}

		public CSRecommend()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSRecommend");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Requires both the flag and a non-null value, since assigning null through the setter
			// also raises the flag. A null ID leaves only the stop marker.
			if (RecommendId != null && __isset.recommendId)
			{
				field.Name = "recommendId";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(RecommendId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
