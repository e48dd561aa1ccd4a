/*
 * Writes a Thrift struct with one optional I64 field, InstanceId, as ID 1. Presence comes from the
 * __isset flag that the setter raises; a fresh instance writes only the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqEvolveResetPreView : TBase
	{
		private long _instanceId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool instanceId;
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
				// Storing happens after the flag is set, and both happen together on every
				// assignment.
				this._instanceId = value;
			}
		}

		public CSReqEvolveResetPreView()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqEvolveResetPreView");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.instanceId)
			{
				field.Name = "instanceId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(InstanceId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
