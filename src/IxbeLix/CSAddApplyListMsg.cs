/*
 * Builds an outgoing Thrift message with one optional 64-bit guild id. The GuildId setter records
 * presence in __isset, and Write emits field 1 only when presence is recorded, then the stop
 * marker. Read only logs an error.
 */
using System;

using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSAddApplyListMsg : TBase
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

		public CSAddApplyListMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct structure = new TStruct("CSAddApplyListMsg");
			oprot.WriteStructBegin(structure);
			TField field = default(TField);
			// The check reads the flag, not the value, so a GuildId explicitly set to 0 is still
			// written, while one never assigned is omitted.
			if (this.__isset.guildId)
			{
				field.Name = "guildId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(this.GuildId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
