/*
 * Serializes one optional guild name string as Thrift field 1. Write sends it only if GuildName
 * was assigned and is not null; otherwise the struct holds just the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSearchGuildListMsg : TBase
	{
		private string _guildName;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool guildName;
		}

		public string GuildName
		{
			get
			{
				return this._guildName;
			}
			set
			{
				this.__isset.guildName = true;
				this._guildName = value;
			}
		}

		public CSSearchGuildListMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSearchGuildListMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The null test guards WriteString, because the setter raises the flag even for a null
			// value.
			if (GuildName != null && __isset.guildName)
			{
				field.Name = "guildName";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GuildName);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
