/*
 * Holds a four-field guild entry (ID, icon, name, level) and reads or writes it as a Thrift struct
 * with field IDs 1 to 4. Setters flag fields in __isset, Write emits only flagged fields, and Read
 * assigns through the setters while skipping unknown IDs and unexpected wire types.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class GuildRankInfo : TBase
	{
		private long _guildId;
		private string _headIcon;
		private string _guildName;
		private int _guildLevel;
		/// <summary>
		/// Public, so a caller can clear a flag to leave that field out of Write while its value
		/// stays in place.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool guildId;
			public bool headIcon;
			public bool guildName;
			public bool guildLevel;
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

		public string HeadIcon
		{
			get
			{
				return this._headIcon;
			}
			set
			{
				this.__isset.headIcon = true;
				this._headIcon = value;
			}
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

		public int GuildLevel
		{
			get
			{
				return this._guildLevel;
			}
			set
			{
				this.__isset.guildLevel = true;
				this._guildLevel = value;
			}
		}

		public GuildRankInfo()
		{
		}

		/// <summary>
		/// Read does not clear earlier state, so a reused instance keeps its values and flags for
		/// any ID that is missing from the new input.
		/// </summary>
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						// GuildId must arrive as I64. A 32-bit guildId from a peer is skipped, not
						// widened, which leaves the flag unset on a fresh instance.
						if (field.Type == TType.I64)
						{
							GuildId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							HeadIcon = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.String)
						{
							GuildName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							GuildLevel = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// guildId and guildLevel are written whenever they are flagged, even when 0. The two
		/// strings need both the flag and a non-null value.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("GuildRankInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.guildId)
			{
				field.Name = "guildId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(GuildId);
				oprot.WriteFieldEnd();
			}
			if (HeadIcon != null && __isset.headIcon)
			{
				field.Name = "headIcon";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(HeadIcon);
				oprot.WriteFieldEnd();
			}
			if (GuildName != null && __isset.guildName)
			{
				field.Name = "guildName";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GuildName);
				oprot.WriteFieldEnd();
			}
			if (__isset.guildLevel)
			{
				field.Name = "guildLevel";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GuildLevel);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field loop in Read.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
