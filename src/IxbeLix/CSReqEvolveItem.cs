/*
 * Writes up to three optional fields to a Thrift protocol: ValidTimeType as I32 with ID 1,
 * InstanceId as I64 with ID 2, and a nested Effects struct with ID 3. Each setter flags its field
 * in __isset. Write emits the flagged fields in ID order before the stop marker. Read only logs an
 * error.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqEvolveItem : TBase
	{
		private int _validTimeType;
		private long _instanceId;
		private AvatarDiyEquipSpecialEffects _effects;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool validTimeType;
			public bool instanceId;
			public bool effects;
		}

		public int ValidTimeType
		{
			get
			{
				return this._validTimeType;
			}
			set
			{
				this.__isset.validTimeType = true;
				this._validTimeType = value;
			}
		}

		public long InstanceId
		{
			get
			{
				return this._instanceId;
			}
			set
			{
				this.__isset.instanceId = true;
				this._instanceId = value;
			}
		}

		public AvatarDiyEquipSpecialEffects Effects
		{
			get
			{
				return this._effects;
			}
			set
			{
				// Assigning null still raises the flag, but Write also checks for null, so no
				// field 3 is written.
				this.__isset.effects = true;
				this._effects = value;
			}
		}

		public CSReqEvolveItem()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqEvolveItem");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.validTimeType)
			{
				field.Name = "validTimeType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ValidTimeType);
				oprot.WriteFieldEnd();
			}
			if (__isset.instanceId)
			{
				field.Name = "instanceId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(InstanceId);
				oprot.WriteFieldEnd();
			}
			if (Effects != null && __isset.effects)
			{
				field.Name = "effects";
				field.Type = TType.Struct;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				// The nested object writes its own struct begin, fields and stop between this
				// field's begin and end markers.
				Effects.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
