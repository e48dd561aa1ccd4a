/*
 * Encodes a target character id (i64, field 1) and a boolean choice (field 2) as a Thrift struct.
 * Assigning either property turns on its flag in __isset, and Write includes only flagged fields.
 * So Oper set to false is still sent, while an Oper that was never assigned is left out.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDanceLoverAgreeChoose : TBase
	{
		private long _targetCharId;
		private bool _oper;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool targetCharId;
			public bool oper;
		}

		public long TargetCharId
		{
			get
			{
				return this._targetCharId;
			}
			set
			{
				this.__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}

		public bool Oper
		{
			get
			{
				return this._oper;
			}
			set
			{
				this.__isset.oper = true;
				this._oper = value;
			}
		}

		public CSDanceLoverAgreeChoose()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDanceLoverAgreeChoose");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.targetCharId)
			{
				field.Name = "targetCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharId);
				oprot.WriteFieldEnd();
			}
			// The flag decides inclusion, not the value. False and unset read the same through
			// Oper but differ on the wire.
			if (__isset.oper)
			{
				field.Name = "oper";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Oper);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
