/*
 * Serializes a Thrift request with an int version (I32, field 1) and a 16-bit chapter id (I16,
 * field 2). Each setter raises its flag in __isset, and Write includes a field only when its flag
 * is set, reusing one TField descriptor.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetTourStarPrizeStatus : TBase
	{
		private int _version;
		private short _chapterId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool version;
			public bool chapterId;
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

		public short ChapterId
		{
			get
			{
				return this._chapterId;
			}
			set
			{
				this.__isset.chapterId = true;
				this._chapterId = value;
			}
		}

		public CSGetTourStarPrizeStatus()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetTourStarPrizeStatus");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The two checks are independent, so either field can be sent alone; with neither set,
			// only the stop marker follows the struct begin.
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			if (__isset.chapterId)
			{
				field.Name = "chapterId";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(ChapterId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
