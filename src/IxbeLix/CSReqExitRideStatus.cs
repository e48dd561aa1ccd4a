/*
 * Encodes CharId as an I64 field with ID 1 and Kickout as a Bool field with ID 2 into a Thrift
 * struct. Each field is written only if its setter has flagged it in __isset. The stop marker
 * always follows.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqExitRideStatus : TBase
	{
		private long _charId;
		private bool _kickout;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool kickout;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public bool Kickout
		{
			get
			{
				return this._kickout;
			}
			set
			{
				// Kickout = false still raises the flag, so an explicit false is written as field
				// 2, which differs from leaving the field unset.
				this.__isset.kickout = true;
				this._kickout = value;
			}
		}

		public CSReqExitRideStatus()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqExitRideStatus");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.kickout)
			{
				field.Name = "kickout";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Kickout);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
