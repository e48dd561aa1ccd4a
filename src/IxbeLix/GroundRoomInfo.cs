/*
 * Describes one room by its ID, a valid time, a stick flag, female and male counts, a member limit
 * and a guild icon string, serialized as a Thrift struct with IDs 1 to 7. Each setter flags its
 * field in __isset, and Read goes through the setters. Write emits fields in ID order, skipping
 * unflagged ones and a null GuildIcon. The counts are single bytes, while the limit is an int.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class GroundRoomInfo : TBase
	{
		private int _roomId;
		/// <summary>
		/// An int here, unlike FashionInfo's long valid time, and sent as I32.
		/// </summary>
		private int _validTime;
		private bool _isStick;
		/// <summary>
		/// Stored as a byte and sent with the Thrift Byte type rather than I32.
		/// </summary>
		private byte _curFemaleCount;
		private byte _curMaleCount;
		/// <summary>
		/// An int member limit; nothing here checks it against the two byte counts.
		/// </summary>
		private int _maxMemeberCount;
		private string _guildIcon;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool roomId;
			public bool validTime;
			public bool isStick;
			public bool curFemaleCount;
			public bool curMaleCount;
			public bool maxMemeberCount;
			public bool guildIcon;
		}

		public int RoomId
		{
			get
			{
				return this._roomId;
			}
			set
			{
				this.__isset.roomId = true;
				this._roomId = value;
			}
		}

		public int ValidTime
		{
			get
			{
				return this._validTime;
			}
			set
			{
				this.__isset.validTime = true;
				this._validTime = value;
			}
		}

		public bool IsStick
		{
			get
			{
				return this._isStick;
			}
			set
			{
				this.__isset.isStick = true;
				this._isStick = value;
			}
		}

		public byte CurFemaleCount
		{
			get
			{
				return this._curFemaleCount;
			}
			set
			{
				this.__isset.curFemaleCount = true;
				this._curFemaleCount = value;
			}
		}

		public byte CurMaleCount
		{
			get
			{
				return this._curMaleCount;
			}
			set
			{
				this.__isset.curMaleCount = true;
				this._curMaleCount = value;
			}
		}

		public int MaxMemeberCount
		{
			get
			{
				return this._maxMemeberCount;
			}
			set
			{
				this.__isset.maxMemeberCount = true;
				this._maxMemeberCount = value;
			}
		}

		public string GuildIcon
		{
			get
			{
				return this._guildIcon;
			}
			set
			{
				this.__isset.guildIcon = true;
				this._guildIcon = value;
			}
		}

		public GroundRoomInfo()
		{
		}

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
				// IDs 1 to 7 each accept one wire type; a mismatch or an unknown ID is skipped and
				// leaves the current value and flag.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							RoomId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ValidTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Bool)
						{
							IsStick = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						// Only a Byte-tagged field 4 is read; an I32-tagged count is skipped, not
						// narrowed.
						if (field.Type == TType.Byte)
						{
							CurFemaleCount = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.Byte)
						{
							// Field 5 follows the same rule as field 4.
							CurMaleCount = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							MaxMemeberCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.String)
						{
							GuildIcon = iprot.ReadString();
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

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("GroundRoomInfo");
			oprot.WriteStructBegin(struc);
			// One TField is reused for every field; each block resets its name, type and ID before
			// WriteFieldBegin.
			TField field = new TField();
			if (__isset.roomId)
			{
				field.Name = "roomId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RoomId);
				oprot.WriteFieldEnd();
			}
			if (__isset.validTime)
			{
				field.Name = "validTime";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ValidTime);
				oprot.WriteFieldEnd();
			}
			// IsStick is written whenever it is flagged, whether true or false.
			if (__isset.isStick)
			{
				field.Name = "isStick";
				field.Type = TType.Bool;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsStick);
				oprot.WriteFieldEnd();
			}
			// A zero count is still written once flagged, since the test is on the flag, not the
			// value.
			if (__isset.curFemaleCount)
			{
				field.Name = "curFemaleCount";
				field.Type = TType.Byte;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(CurFemaleCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.curMaleCount)
			{
				field.Name = "curMaleCount";
				field.Type = TType.Byte;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(CurMaleCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.maxMemeberCount)
			{
				field.Name = "maxMemeberCount";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaxMemeberCount);
				oprot.WriteFieldEnd();
			}
			// GuildIcon needs both its flag and a non-null value; an empty string is still
			// written.
			if (GuildIcon != null && __isset.guildIcon)
			{
				field.Name = "guildIcon";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GuildIcon);
				oprot.WriteFieldEnd();
			}
			// The Stop marker ends the struct; Read loops until it sees it.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
