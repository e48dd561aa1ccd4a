/*
 * Writes a Thrift struct of two 32-bit integers, a day package id as field 1 and a version as
 * field 2. Each goes out only after its setter has run, and the two blocks follow field-ID order.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBuyVipDayPackage : TBase
	{
		private int _dayPackageId;
		private int _version;
		/// <summary>
		/// This is a public struct field, so callers can also read or clear the flags directly;
		/// clearing one drops that field from the next Write.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool dayPackageId;
			public bool version;
		}

		public int DayPackageId
		{
			get
			{
				return this._dayPackageId;
			}
			set
			{
				this.__isset.dayPackageId = true;
				this._dayPackageId = value;
			}
		}

		public int Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}

		public CSBuyVipDayPackage()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBuyVipDayPackage");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.dayPackageId)
			{
				field.Name = "dayPackageId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(DayPackageId);
				oprot.WriteFieldEnd();
			}
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
