/*
 * Serializes a Thrift request with one 64-bit character id as I64 field 1. The KickCharId setter
 * raises __isset.kickCharId, and Write includes the field only when that flag is set.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGuildKickPlayerMsg : TBase
	{
		private long _kickCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool kickCharId;
		}

		public long KickCharId
		{
			get
			{
				return this._kickCharId;
			}
			set
			{
				this.__isset.kickCharId = true;
				this._kickCharId = value;
			}
		}

		public CSGuildKickPlayerMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGuildKickPlayerMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.kickCharId)
			{
				field.Name = "kickCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(KickCharId);
				oprot.WriteFieldEnd();
			}
			// The stop marker is written in every case, so an unassigned id yields a struct with
			// no fields.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
