/*
 * Serializes a request made of a VIP level, a day-in-week value and a version number as a Thrift
 * struct. Setters mark each field in __isset. Write emits fields 1 to 3 in that order, skips any
 * whose flag is clear, and ends with a stop marker.
 */
using System;
using Thrift.Collections;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;


#pragma warning disable 162, 219

namespace IxbeLix
{
    [Serializable]
	public class CSReqVipDayPackage : TBase
	{
		private byte _vipLvl;
		private byte _dayInWeek;
		private int _version;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool vipLvl;
			public bool dayInWeek;
			public bool version;
		}

		public byte VipLvl 
		{
			get 
			{
				return _vipLvl;
			}
			set 
			{
				__isset.vipLvl = true;
				this._vipLvl = value;
			}
		}

		public byte DayInWeek 
		{
			get 
			{
				return _dayInWeek;
			}
			set 
			{
				__isset.dayInWeek = true;
				this._dayInWeek = value;
			}
		}

		public int Version 
		{
			get 
			{
				return _version;
			}
			set 
			{
				__isset.version = true;
				this._version = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}

		/// <summary>
		/// A single TField instance is reused, so each block must overwrite its name, type and ID
		/// before calling WriteFieldBegin.
		/// </summary>
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSReqVipDayPackage");
			TField field = new TField();
			oprot.WriteStructBegin(struc);
			if (__isset.vipLvl) {
				field.Name = "vipLvl";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(VipLvl);
				oprot.WriteFieldEnd();
			}
			if (__isset.dayInWeek) {
				field.Name = "dayInWeek";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(DayInWeek);
				oprot.WriteFieldEnd();
			}
			// With all three flags set, the output is field 1 as Byte, field 2 as Byte, field 3 as
			// I32, then the stop marker.
			if (__isset.version) {
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
