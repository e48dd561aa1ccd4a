/*
 * Encodes an instance id (i64, field 1) and an effect id (i32, field 2) as a Thrift struct. Both
 * are optional: the setters mark them in __isset, and Write emits only the marked fields, in id
 * order.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSEvolveCostPreView : TBase
	{
		private long _instanceId;
		private int _effectId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool instanceId;
			public bool effectId;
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

		public int EffectId
		{
			get
			{
				return this._effectId;
			}
			set
			{
				this.__isset.effectId = true;
				this._effectId = value;
			}
		}

		public CSEvolveCostPreView()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSEvolveCostPreView");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Assigning InstanceId = 0 still sends field 1 with value 0; only an instance whose
			// setter was never called leaves it out.
			if (__isset.instanceId)
			{
				field.Name = "instanceId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(InstanceId);
				oprot.WriteFieldEnd();
			}
			// EffectId is checked on its own flag, so it can be sent with or without the instance
			// id.
			if (__isset.effectId)
			{
				field.Name = "effectId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(EffectId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
