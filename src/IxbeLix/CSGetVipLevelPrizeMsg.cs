/*
 * Serializes a Thrift request with one byte level, written as a Byte field with id 1. The VipLvl
 * setter raises __isset.vipLvl, and Write emits the field only while that flag is set.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetVipLevelPrizeMsg : TBase
	{
		private byte _vipLvl;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool vipLvl;
		}

		public byte VipLvl
		{
			get
			{
				return this._vipLvl;
			}
			set
			{
				this.__isset.vipLvl = true;
				this._vipLvl = value;
			}
		}

		public CSGetVipLevelPrizeMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetVipLevelPrizeMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An assigned 0 is still sent, since only the flag decides.
			if (__isset.vipLvl)
			{
				field.Name = "vipLvl";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(VipLvl);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
