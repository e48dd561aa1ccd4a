/*
 * Holds one 64-bit guild id and writes it as a Thrift struct. The setter records that the id was
 * given, and Write emits field 1 only when that record is set, then closes the struct with a stop
 * marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGuildRemoveApplyMsg : TBase
	{
		private long _guildId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool guildId;
		}

		public long GuildId
		{
			get
			{
				return this._guildId;
			}
			set
			{
				this.__isset.guildId = true;
				this._guildId = value;
			}
		}

		public CSGuildRemoveApplyMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGuildRemoveApplyMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An id of 0 assigned through GuildId is still sent, while an id that was never
			// assigned is left out.
			if (__isset.guildId)
			{
				field.Name = "guildId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(GuildId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
