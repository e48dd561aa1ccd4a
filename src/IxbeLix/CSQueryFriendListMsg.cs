/*
 * Holds one QueryFriendType and writes it as Thrift field 1 of type I32, using the enum's integer
 * value.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryFriendListMsg : TBase
	{
		private QueryFriendType _queryFriendType;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool queryFriendType;
		}

		public QueryFriendType QueryFriendType
		{
			get
			{
				return this._queryFriendType;
			}
			set
			{
				this.__isset.queryFriendType = true;
				this._queryFriendType = value;
			}
		}

		public CSQueryFriendListMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryFriendListMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// When unset, the field is left out. When set to a member whose value is 0, it is
			// still written as 0, so the reader can tell the two cases apart.
			if (__isset.queryFriendType)
			{
				field.Name = "queryFriendType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)QueryFriendType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
