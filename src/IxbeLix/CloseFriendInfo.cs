/*
 * Describes a close-friend relationship as a Thrift struct of 22 fields: a nested player record,
 * two lists of nested records, integers, a byte, booleans, an enum sent as a 32-bit integer, and
 * strings for each side of the relationship. Every property setter raises its flag in __isset.
 * Read decodes fields by ID and type through those setters, and Write emits flagged fields in ID
 * order from 1 to 22. Reference fields (the nested record, both lists and the strings) are also
 * left out when null. Nested records and list elements are encoded and decoded by their own Read
 * and Write methods on the same protocol.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CloseFriendInfo : TBase
	{
		private PlayerBaseInfo _playerBaseInfo;
		private int _poseId;
		private List<AvatarInfo> _avatarListFriend;
		private int _modeId;
		private byte _stature;
		private List<BadgeInfo> _putOnBadges;
		private int _relationEffectId;
		private int _relationEffectTemplateId;
		private EFrinedType _friendType;
		private bool _isOnline;
		private int _specialDay;
		private string _relationshipSelf;
		private bool _isFirstTimeChangeNick;
		private string _relationshipFriend;
		private int _useLvlRelationShipSelf;
		private int _useLvlRelationShipFriend;
		private string _moodMessageSelf;
		private string _voiceMessageSelf;
		private string _moodMessageFriend;
		private string _voiceMessageFriend;
		private bool _isFirstTimeChangePos;
		private int _intimacyVal;
		/// <summary>
		/// Presence flags, one per field, all false on a new object; they decide which fields Write
		/// emits.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool playerBaseInfo;
			public bool poseId;
			public bool avatarListFriend;
			public bool modeId;
			public bool stature;
			public bool putOnBadges;
			public bool relationEffectId;
			public bool relationEffectTemplateId;
			public bool friendType;
			public bool isOnline;
			public bool specialDay;
			public bool relationshipSelf;
			public bool isFirstTimeChangeNick;
			public bool relationshipFriend;
			public bool useLvlRelationShipSelf;
			public bool useLvlRelationShipFriend;
			public bool moodMessageSelf;
			public bool voiceMessageSelf;
			public bool moodMessageFriend;
			public bool voiceMessageFriend;
			public bool isFirstTimeChangePos;
			public bool intimacyVal;
		}

		/// <summary>
		/// Only the reference is stored, so later changes made to the same record object are seen
		/// by the next Write without setting the property again.
		/// </summary>
		public PlayerBaseInfo PlayerBaseInfo
		{
			get
			{
				return this._playerBaseInfo;
			}
			set
			{
				this.__isset.playerBaseInfo = true;
				this._playerBaseInfo = value;
			}
		}

		public int PoseId
		{
			get
			{
				return this._poseId;
			}
			set
			{
				this.__isset.poseId = true;
				this._poseId = value;
			}
		}

		/// <summary>
		/// The getter returns the stored list itself, so items added through it are written later.
		/// The field must first be assigned through the setter, so that it is non-null and flagged.
		/// </summary>
		public List<AvatarInfo> AvatarListFriend
		{
			get
			{
				return this._avatarListFriend;
			}
			set
			{
				this.__isset.avatarListFriend = true;
				this._avatarListFriend = value;
			}
		}

		public int ModeId
		{
			get
			{
				return this._modeId;
			}
			set
			{
				this.__isset.modeId = true;
				this._modeId = value;
			}
		}

		public byte Stature
		{
			get
			{
				return this._stature;
			}
			set
			{
				this.__isset.stature = true;
				this._stature = value;
			}
		}

		public List<BadgeInfo> PutOnBadges
		{
			get
			{
				return this._putOnBadges;
			}
			set
			{
				this.__isset.putOnBadges = true;
				this._putOnBadges = value;
			}
		}

		public int RelationEffectId
		{
			get
			{
				return this._relationEffectId;
			}
			set
			{
				this.__isset.relationEffectId = true;
				this._relationEffectId = value;
			}
		}

		public int RelationEffectTemplateId
		{
			get
			{
				return this._relationEffectTemplateId;
			}
			set
			{
				this.__isset.relationEffectTemplateId = true;
				this._relationEffectTemplateId = value;
			}
		}

		public EFrinedType FriendType
		{
			get
			{
				return this._friendType;
			}
			set
			{
				this.__isset.friendType = true;
				this._friendType = value;
			}
		}

		public bool IsOnline
		{
			get
			{
				return this._isOnline;
			}
			set
			{
				this.__isset.isOnline = true;
				this._isOnline = value;
			}
		}

		public int SpecialDay
		{
			get
			{
				return this._specialDay;
			}
			set
			{
				this.__isset.specialDay = true;
				this._specialDay = value;
			}
		}

		public string RelationshipSelf
		{
			get
			{
				return this._relationshipSelf;
			}
			set
			{
				this.__isset.relationshipSelf = true;
				this._relationshipSelf = value;
			}
		}

		public bool IsFirstTimeChangeNick
		{
			get
			{
				return this._isFirstTimeChangeNick;
			}
			set
			{
				this.__isset.isFirstTimeChangeNick = true;
				this._isFirstTimeChangeNick = value;
			}
		}

		public string RelationshipFriend
		{
			get
			{
				return this._relationshipFriend;
			}
			set
			{
				this.__isset.relationshipFriend = true;
				this._relationshipFriend = value;
			}
		}

		public int UseLvlRelationShipSelf
		{
			get
			{
				return this._useLvlRelationShipSelf;
			}
			set
			{
				this.__isset.useLvlRelationShipSelf = true;
				this._useLvlRelationShipSelf = value;
			}
		}

		public int UseLvlRelationShipFriend
		{
			get
			{
				return this._useLvlRelationShipFriend;
			}
			set
			{
				this.__isset.useLvlRelationShipFriend = true;
				this._useLvlRelationShipFriend = value;
			}
		}

		public string MoodMessageSelf
		{
			get
			{
				return this._moodMessageSelf;
			}
			set
			{
				this.__isset.moodMessageSelf = true;
				this._moodMessageSelf = value;
			}
		}

		public string VoiceMessageSelf
		{
			get
			{
				return this._voiceMessageSelf;
			}
			set
			{
				this.__isset.voiceMessageSelf = true;
				this._voiceMessageSelf = value;
			}
		}

		public string MoodMessageFriend
		{
			get
			{
				return this._moodMessageFriend;
			}
			set
			{
				this.__isset.moodMessageFriend = true;
				this._moodMessageFriend = value;
			}
		}

		public string VoiceMessageFriend
		{
			get
			{
				return this._voiceMessageFriend;
			}
			set
			{
				this.__isset.voiceMessageFriend = true;
				this._voiceMessageFriend = value;
			}
		}

		public bool IsFirstTimeChangePos
		{
			get
			{
				return this._isFirstTimeChangePos;
			}
			set
			{
				this.__isset.isFirstTimeChangePos = true;
				this._isFirstTimeChangePos = value;
			}
		}

		public int IntimacyVal
		{
			get
			{
				return this._intimacyVal;
			}
			set
			{
				this.__isset.intimacyVal = true;
				this._intimacyVal = value;
			}
		}

		/// <summary>
		/// Creates an object with every flag false and every reference null; Write on it emits only
		/// the stop marker.
		/// </summary>
		public CloseFriendInfo()
		{
		}

		/// <summary>
		/// Decodes fields until the stop marker; fields missing from the input keep their values
		/// and flags, so reading into a used object lays the new data over the old.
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
				// Dispatch uses the numeric ID and the wire type only; field names play no part in
				// reading.
				switch (field.ID)
				{
					case 1:
						// A fresh PlayerBaseInfo is created for each field 1, so a repeated field
						// 1 replaces the earlier record instead of filling it.
						if (field.Type == TType.Struct)
						{
							PlayerBaseInfo = new PlayerBaseInfo();
							PlayerBaseInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							PoseId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.List)
						{
							// The list is replaced, not appended to: reading into an existing
							// object drops its old avatars. Elements are read in wire order using
							// the count from the list header. For a count of 2, two AvatarInfo
							// objects are created, each filled by its own Read and added in that
							// order. A count of 0 gives an empty list that is still flagged.
							AvatarListFriend = new List<AvatarInfo>();
							// Only the element count of the header is used; its element type is
							// not compared with Struct.
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								AvatarInfo _elem0 = new AvatarInfo();
								_elem0.Read(iprot);
								AvatarListFriend.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							ModeId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						// Stature is sent as a single Thrift byte, not a 32-bit integer, so both
						// sides must use type Byte for ID 5 or the value is skipped.
						if (field.Type == TType.Byte)
						{
							Stature = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.List)
						{
							// Built like the avatar list: a new list each time, filled in wire
							// order up to the header count.
							PutOnBadges = new List<BadgeInfo>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								BadgeInfo _elem1 = new BadgeInfo();
								_elem1.Read(iprot);
								PutOnBadges.Add(_elem1);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							RelationEffectId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							RelationEffectTemplateId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							// The 32-bit value is cast directly to EFrinedType, so an integer with
							// no matching member is kept as it is.
							FriendType = (EFrinedType)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						// Booleans are read only when the wire type is Bool; an integer sent under
						// ID 10 would be skipped.
						if (field.Type == TType.Bool)
						{
							IsOnline = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.I32)
						{
							SpecialDay = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.String)
						{
							RelationshipSelf = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.Bool)
						{
							IsFirstTimeChangeNick = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 14:
						if (field.Type == TType.String)
						{
							RelationshipFriend = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 15:
						if (field.Type == TType.I32)
						{
							UseLvlRelationShipSelf = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 16:
						if (field.Type == TType.I32)
						{
							UseLvlRelationShipFriend = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 17:
						if (field.Type == TType.String)
						{
							MoodMessageSelf = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 18:
						if (field.Type == TType.String)
						{
							VoiceMessageSelf = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 19:
						if (field.Type == TType.String)
						{
							MoodMessageFriend = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 20:
						if (field.Type == TType.String)
						{
							VoiceMessageFriend = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 21:
						if (field.Type == TType.Bool)
						{
							IsFirstTimeChangePos = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 22:
						if (field.Type == TType.I32)
						{
							IntimacyVal = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Any ID not listed here is skipped whole, so extra fields in the input do not
					// stop the read.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Writes flagged fields in ID order, then the stop marker that ends the Read loop on the
		/// receiving side.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CloseFriendInfo");
			oprot.WriteStructBegin(struc);
			// One TField header is reused; every block sets name, type and ID before
			// WriteFieldBegin, so none carries over.
			TField field = new TField();
			// The nested record is written inside this field, between its begin and end calls, by
			// the record's own Write.
			if (PlayerBaseInfo != null && __isset.playerBaseInfo)
			{
				field.Name = "playerBaseInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PlayerBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// Value fields such as PoseId are written whenever flagged, even when 0, because a
			// value type cannot be null.
			if (__isset.poseId)
			{
				field.Name = "poseId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PoseId);
				oprot.WriteFieldEnd();
			}
			// A flagged but null list is left out entirely; a flagged empty list is written as a
			// header with count 0.
			if (AvatarListFriend != null && __isset.avatarListFriend)
			{
				field.Name = "avatarListFriend";
				field.Type = TType.List;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				// The header gives element type Struct and the current Count, and exactly that
				// many elements follow, in list order; Read relies on this count to know where the
				// list ends.
				oprot.WriteListBegin(new TList(TType.Struct, AvatarListFriend.Count));
				foreach (AvatarInfo _iter0 in AvatarListFriend)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.modeId)
			{
				field.Name = "modeId";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ModeId);
				oprot.WriteFieldEnd();
			}
			// Written with WriteByte to match the Byte type that Read expects for ID 5.
			if (__isset.stature)
			{
				field.Name = "stature";
				field.Type = TType.Byte;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Stature);
				oprot.WriteFieldEnd();
			}
			if (PutOnBadges != null && __isset.putOnBadges)
			{
				field.Name = "putOnBadges";
				field.Type = TType.List;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				// Same layout as the avatar list: element type Struct, the count, then each
				// badge's own encoding.
				oprot.WriteListBegin(new TList(TType.Struct, PutOnBadges.Count));
				foreach (BadgeInfo _iter1 in PutOnBadges)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.relationEffectId)
			{
				field.Name = "relationEffectId";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RelationEffectId);
				oprot.WriteFieldEnd();
			}
			if (__isset.relationEffectTemplateId)
			{
				field.Name = "relationEffectTemplateId";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RelationEffectTemplateId);
				oprot.WriteFieldEnd();
			}
			if (__isset.friendType)
			{
				field.Name = "friendType";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				// The enum goes out as its underlying integer, matching the cast in Read, so field
				// ID 9 round-trips any int value.
				oprot.WriteI32((int)FriendType);
				oprot.WriteFieldEnd();
			}
			if (__isset.isOnline)
			{
				field.Name = "isOnline";
				field.Type = TType.Bool;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsOnline);
				oprot.WriteFieldEnd();
			}
			if (__isset.specialDay)
			{
				field.Name = "specialDay";
				field.Type = TType.I32;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SpecialDay);
				oprot.WriteFieldEnd();
			}
			// Strings follow the same rule as other references: they must be flagged and non-null.
			// Setting one to null through its setter flags it but keeps it off the wire.
			if (RelationshipSelf != null && __isset.relationshipSelf)
			{
				field.Name = "relationshipSelf";
				field.Type = TType.String;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(RelationshipSelf);
				oprot.WriteFieldEnd();
			}
			// Booleans are value types too, so a flagged false is written and read back as a
			// present false.
			if (__isset.isFirstTimeChangeNick)
			{
				field.Name = "isFirstTimeChangeNick";
				field.Type = TType.Bool;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsFirstTimeChangeNick);
				oprot.WriteFieldEnd();
			}
			if (RelationshipFriend != null && __isset.relationshipFriend)
			{
				field.Name = "relationshipFriend";
				field.Type = TType.String;
				field.ID = 14;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(RelationshipFriend);
				oprot.WriteFieldEnd();
			}
			if (__isset.useLvlRelationShipSelf)
			{
				field.Name = "useLvlRelationShipSelf";
				field.Type = TType.I32;
				field.ID = 15;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UseLvlRelationShipSelf);
				oprot.WriteFieldEnd();
			}
			if (__isset.useLvlRelationShipFriend)
			{
				field.Name = "useLvlRelationShipFriend";
				field.Type = TType.I32;
				field.ID = 16;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UseLvlRelationShipFriend);
				oprot.WriteFieldEnd();
			}
			// The four message strings, IDs 17 to 20, are written under the same
			// flagged-and-non-null rule.
			if (MoodMessageSelf != null && __isset.moodMessageSelf)
			{
				field.Name = "moodMessageSelf";
				field.Type = TType.String;
				field.ID = 17;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(MoodMessageSelf);
				oprot.WriteFieldEnd();
			}
			if (VoiceMessageSelf != null && __isset.voiceMessageSelf)
			{
				field.Name = "voiceMessageSelf";
				field.Type = TType.String;
				field.ID = 18;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(VoiceMessageSelf);
				oprot.WriteFieldEnd();
			}
			if (MoodMessageFriend != null && __isset.moodMessageFriend)
			{
				field.Name = "moodMessageFriend";
				field.Type = TType.String;
				field.ID = 19;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(MoodMessageFriend);
				oprot.WriteFieldEnd();
			}
			if (VoiceMessageFriend != null && __isset.voiceMessageFriend)
			{
				field.Name = "voiceMessageFriend";
				field.Type = TType.String;
				field.ID = 20;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(VoiceMessageFriend);
				oprot.WriteFieldEnd();
			}
			if (__isset.isFirstTimeChangePos)
			{
				field.Name = "isFirstTimeChangePos";
				field.Type = TType.Bool;
				field.ID = 21;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsFirstTimeChangePos);
				oprot.WriteFieldEnd();
			}
			// This is the highest ID, 22; a new field needs an unused ID and matching blocks in
			// both Read and Write.
			if (__isset.intimacyVal)
			{
				field.Name = "intimacyVal";
				field.Type = TType.I32;
				field.ID = 22;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(IntimacyVal);
				oprot.WriteFieldEnd();
			}
			// Without the stop marker, Read would keep asking for field headers past the end of
			// this struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
