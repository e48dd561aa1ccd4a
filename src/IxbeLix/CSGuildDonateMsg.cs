/*
 * Serializes a Thrift request with two int amounts, Gold as I32 field 1 and BindDiamond as I32
 * field 2. The setters raise the matching __isset flags, and Write emits each flagged field in id
 * order, then the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGuildDonateMsg : TBase
	{
		private int _gold;
		private int _bindDiamond;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool gold;
			public bool bindDiamond;
		}

		public int Gold
		{
			get
			{
				return this._gold;
			}
			set
			{
				this.__isset.gold = true;
				this._gold = value;
			}
		}

		public int BindDiamond
		{
			get
			{
				return this._bindDiamond;
			}
			set
			{
				this.__isset.bindDiamond = true;
				this._bindDiamond = value;
			}
		}

		public CSGuildDonateMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGuildDonateMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.gold)
			{
				field.Name = "gold";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Gold);
				oprot.WriteFieldEnd();
			}
			// Example: BindDiamond = 50 with Gold never assigned writes only field 2 (I32, 50);
			// Gold is omitted rather than sent as 0.
			if (__isset.bindDiamond)
			{
				field.Name = "bindDiamond";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BindDiamond);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
