/*
 * Describes a room for Thrift transfer with nine fields, IDs 1 to 9: an id, the leader's
 * PlayerBaseInfo, a RoomState, a LockState int, an IsStick flag, mode, level, a title string and a
 * MemberSexInfo integer. Setters raise __isset flags, and Read assigns through them while walking
 * fields until the Stop marker. Write emits flagged fields in ID order and also requires the
 * leader info and title to be non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class DanceRoomInfo : TBase
	{
		private int _roomId;
		private PlayerBaseInfo _leaderBaseInfo;
		private RoomState _state;
		/// <summary>
		/// LockState is a plain int rather than an enum, so any value is stored and sent as
		/// received.
		/// </summary>
		private int _lockState;
		private bool _isStick;
		private int _mode;
		private int _lvl;
		private string _title;
		private int _memberSexInfo;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool roomId;
			public bool leaderBaseInfo;
			public bool state;
			public bool lockState;
			public bool isStick;
			public bool mode;
			public bool lvl;
			public bool title;
			public bool memberSexInfo;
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

		public PlayerBaseInfo LeaderBaseInfo
		{
			get
			{
				return this._leaderBaseInfo;
			}
			set
			{
				this.__isset.leaderBaseInfo = true;
				this._leaderBaseInfo = value;
			}
		}

		public RoomState State
		{
			get
			{
				return this._state;
			}
			set
			{
				this.__isset.state = true;
				this._state = value;
			}
		}

		public int LockState
		{
			get
			{
				return this._lockState;
			}
			set
			{
				this.__isset.lockState = true;
				this._lockState = value;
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

		public int Mode
		{
			get
			{
				return this._mode;
			}
			set
			{
				this.__isset.mode = true;
				this._mode = value;
			}
		}

		public int Lvl
		{
			get
			{
				return this._lvl;
			}
			set
			{
				this.__isset.lvl = true;
				this._lvl = value;
			}
		}

		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this.__isset.title = true;
				this._title = value;
			}
		}

		public int MemberSexInfo
		{
			get
			{
				return this._memberSexInfo;
			}
			set
			{
				this.__isset.memberSexInfo = true;
				this._memberSexInfo = value;
			}
		}

		public DanceRoomInfo()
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
						if (field.Type == TType.Struct)
						{
							// A fresh PlayerBaseInfo is created each time field 2 is read. A
							// caller holding the previous LeaderBaseInfo keeps an object that this
							// Read no longer changes.
							LeaderBaseInfo = new PlayerBaseInfo();
							LeaderBaseInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							// The RoomState enum is carried as an I32. The casts on read and write
							// keep the numeric value unchanged, whether or not it matches a named
							// member.
							State = (RoomState)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							LockState = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						// IsStick must arrive typed Bool. Any other type in field 5 is skipped,
						// and the flag stays as it was.
						if (field.Type == TType.Bool)
						{
							IsStick = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							Mode = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							Lvl = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.String)
						{
							Title = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							MemberSexInfo = iprot.ReadI32();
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
			TStruct struc = new TStruct("DanceRoomInfo");
			oprot.WriteStructBegin(struc);
			// The same TField is reused for every field, with Name, Type and ID all reset before
			// each WriteFieldBegin.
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
			// LeaderBaseInfo is written only when it is both flagged and non-null. Setting it to
			// null through the property raises the flag, but the field is still left out.
			if (LeaderBaseInfo != null && __isset.leaderBaseInfo)
			{
				field.Name = "leaderBaseInfo";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				LeaderBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.state)
			{
				field.Name = "state";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)State);
				oprot.WriteFieldEnd();
			}
			if (__isset.lockState)
			{
				field.Name = "lockState";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(LockState);
				oprot.WriteFieldEnd();
			}
			// A flagged IsStick of false is still written as a Bool field, so receivers can tell
			// false apart from absent by checking the flag.
			if (__isset.isStick)
			{
				field.Name = "isStick";
				field.Type = TType.Bool;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsStick);
				oprot.WriteFieldEnd();
			}
			if (__isset.mode)
			{
				field.Name = "mode";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Mode);
				oprot.WriteFieldEnd();
			}
			if (__isset.lvl)
			{
				field.Name = "lvl";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Lvl);
				oprot.WriteFieldEnd();
			}
			// Title follows the same rule as LeaderBaseInfo: a null title is omitted even with its
			// flag up.
			if (Title != null && __isset.title)
			{
				field.Name = "title";
				field.Type = TType.String;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Title);
				oprot.WriteFieldEnd();
			}
			// Example: a room with only RoomId 5 and a Title set writes field 1, field 8 and then
			// Stop. All other fields are absent rather than zero.
			if (__isset.memberSexInfo)
			{
				field.Name = "memberSexInfo";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MemberSexInfo);
				oprot.WriteFieldEnd();
			}
			// Stop is written unconditionally, so the reader's loop always has an end, even for a
			// room with no fields set.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
