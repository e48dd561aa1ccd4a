/*
 * Carries one Thrift struct of 25 fields, IDs 1 to 25, and converts it to and from a Thrift
 * protocol; field 4 is a string and every other field is an I32. Each property setter records its
 * field in __isset, and Read assigns through those setters, so a field that arrives is marked
 * present. A field that does not arrive keeps its value and stays unmarked. Write then emits only
 * the marked fields, in ascending ID order, and ends with a stop field.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class VIPPrivilege : TBase
{
	/// <summary>
	/// The backing fields are assigned only inside the property setters below, so every change to a
	/// value also sets the matching __isset flag.
	/// </summary>
	private int _level;
	private int _experience;
	private int _flag;
	/// <summary>
	/// The only reference-typed value in the struct; it is null until set, and Write leaves it out
	/// while it is null even if its flag is set.
	/// </summary>
	private string _privilegeContent;
	private int _expBonus;
	private int _totalFriend;
	private int _totalCloseFriend;
	private int _totalPhoto;
	private int _voiceTime;
	private int _maxPackage;
	private int _maxBadgePackage;
	private int _lBSSecrecy;
	private int _loginChannelMsg;
	private int _nameColor;
	private int _photoDecal;
	private int _cardDecal;
	private int _cardBGP;
	private int _cardPlayerEffect;
	private int _chatFontColor;
	private int _chatBGP;
	private int _hornChatBGP;
	private int _enterGameEffect;
	private int _enterGameAction;
	private int _handEffect;
	private int _footEffect;

	/// <summary>
	/// One flag per field, all false on a new instance. No flag is ever cleared here, so once a
	/// property is set, even to 0, that field keeps being written.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		/// <summary>
		/// Flag names match the backing fields without the underscore; the names sent on the wire
		/// come from the literals in Write, not from these.
		/// </summary>
		public bool level;
		public bool experience;
		public bool flag;
		public bool privilegeContent;
		public bool expBonus;
		public bool totalFriend;
		public bool totalCloseFriend;
		public bool totalPhoto;
		public bool voiceTime;
		public bool maxPackage;
		public bool maxBadgePackage;
		public bool lBSSecrecy;
		public bool loginChannelMsg;
		public bool nameColor;
		public bool photoDecal;
		public bool cardDecal;
		public bool cardBGP;
		public bool cardPlayerEffect;
		public bool chatFontColor;
		public bool chatBGP;
		public bool hornChatBGP;
		public bool enterGameEffect;
		public bool enterGameAction;
		public bool handEffect;
		public bool footEffect;
	}

	/// <summary>
	/// The constructor sets nothing, so a new instance has every flag false and Write emits only
	/// the stop marker.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public VIPPrivilege()
	{
	}

	/// <summary>
	/// Level and the properties after it share one pattern: the getter returns the backing field,
	/// and the setter stores the value and raises its flag. Assigning 0 is therefore not the same
	/// as leaving a field unset.
	/// </summary>
	public int Level
	{
		get { return _level; }
		set { __isset.level = true; _level = value; }
	}

	public int Experience
	{
		get { return _experience; }
		set { __isset.experience = true; _experience = value; }
	}

	public int Flag
	{
		get { return _flag; }
		set { __isset.flag = true; _flag = value; }
	}

	/// <summary>
	/// Assigning null here still raises the flag; Write checks for null separately.
	/// </summary>
	public string PrivilegeContent
	{
		get { return _privilegeContent; }
		set { __isset.privilegeContent = true; _privilegeContent = value; }
	}

	public int ExpBonus
	{
		get { return _expBonus; }
		set { __isset.expBonus = true; _expBonus = value; }
	}

	public int TotalFriend
	{
		get { return _totalFriend; }
		set { __isset.totalFriend = true; _totalFriend = value; }
	}

	public int TotalCloseFriend
	{
		get { return _totalCloseFriend; }
		set { __isset.totalCloseFriend = true; _totalCloseFriend = value; }
	}

	public int TotalPhoto
	{
		get { return _totalPhoto; }
		set { __isset.totalPhoto = true; _totalPhoto = value; }
	}

	public int VoiceTime
	{
		get { return _voiceTime; }
		set { __isset.voiceTime = true; _voiceTime = value; }
	}

	public int MaxPackage
	{
		get { return _maxPackage; }
		set { __isset.maxPackage = true; _maxPackage = value; }
	}

	public int MaxBadgePackage
	{
		get { return _maxBadgePackage; }
		set { __isset.maxBadgePackage = true; _maxBadgePackage = value; }
	}

	public int LBSSecrecy
	{
		get { return _lBSSecrecy; }
		set { __isset.lBSSecrecy = true; _lBSSecrecy = value; }
	}

	public int LoginChannelMsg
	{
		get { return _loginChannelMsg; }
		set { __isset.loginChannelMsg = true; _loginChannelMsg = value; }
	}

	public int NameColor
	{
		get { return _nameColor; }
		set { __isset.nameColor = true; _nameColor = value; }
	}

	public int PhotoDecal
	{
		get { return _photoDecal; }
		set { __isset.photoDecal = true; _photoDecal = value; }
	}

	public int CardDecal
	{
		get { return _cardDecal; }
		set { __isset.cardDecal = true; _cardDecal = value; }
	}

	public int CardBGP
	{
		get { return _cardBGP; }
		set { __isset.cardBGP = true; _cardBGP = value; }
	}

	public int CardPlayerEffect
	{
		get { return _cardPlayerEffect; }
		set { __isset.cardPlayerEffect = true; _cardPlayerEffect = value; }
	}

	public int ChatFontColor
	{
		get { return _chatFontColor; }
		set { __isset.chatFontColor = true; _chatFontColor = value; }
	}

	public int ChatBGP
	{
		get { return _chatBGP; }
		set { __isset.chatBGP = true; _chatBGP = value; }
	}

	public int HornChatBGP
	{
		get { return _hornChatBGP; }
		set { __isset.hornChatBGP = true; _hornChatBGP = value; }
	}

	public int EnterGameEffect
	{
		get { return _enterGameEffect; }
		set { __isset.enterGameEffect = true; _enterGameEffect = value; }
	}

	public int EnterGameAction
	{
		get { return _enterGameAction; }
		set { __isset.enterGameAction = true; _enterGameAction = value; }
	}

	public int HandEffect
	{
		get { return _handEffect; }
		set { __isset.handEffect = true; _handEffect = value; }
	}

	public int FootEffect
	{
		get { return _footEffect; }
		set { __isset.footEffect = true; _footEffect = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		// ReadStructBegin must come before the field loop and ReadStructEnd after it, to match the
		// protocol's framing of the struct.
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// A Stop field marks the end of the struct and is the loop's only exit.
			if (field.Type == TType.Stop)
			{
				break;
			}
			// Fields may arrive in any order; each one is dispatched by its ID, not by its
			// position.
			switch (field.ID)
			{
			case 1:
				// Each case checks the wire type before reading. If field 1 arrives as a string,
				// it is skipped whole and Level keeps its value and flag, so the stream stays
				// aligned for the next field.
				if (field.Type == TType.I32)
				{
					Level = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Experience = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Flag = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				// Field 4 is the only string field; any other wire type under this ID is skipped,
				// as in the integer cases.
				if (field.Type == TType.String)
				{
					// Reading through the property rather than the backing field is what marks the
					// field present.
					PrivilegeContent = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					ExpBonus = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					TotalFriend = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					TotalCloseFriend = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					TotalPhoto = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					VoiceTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					MaxPackage = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					MaxBadgePackage = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					LBSSecrecy = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					LoginChannelMsg = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					NameColor = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.I32)
				{
					PhotoDecal = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.I32)
				{
					CardDecal = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.I32)
				{
					CardBGP = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 18:
				if (field.Type == TType.I32)
				{
					CardPlayerEffect = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 19:
				if (field.Type == TType.I32)
				{
					ChatFontColor = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 20:
				if (field.Type == TType.I32)
				{
					ChatBGP = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 21:
				if (field.Type == TType.I32)
				{
					HornChatBGP = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 22:
				if (field.Type == TType.I32)
				{
					EnterGameEffect = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 23:
				if (field.Type == TType.I32)
				{
					EnterGameAction = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 24:
				if (field.Type == TType.I32)
				{
					HandEffect = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 25:
				if (field.Type == TType.I32)
				{
					FootEffect = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 25 are skipped, so a stream carrying extra fields still reads;
			// their data is dropped and never written back.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// ReadFieldEnd follows every field, whether it was read or skipped, before the next
			// ReadFieldBegin.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("VIPPrivilege");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field. Each block sets its Name, Type and ID before
		// WriteFieldBegin, so nothing carries over from the block before.
		TField field = new TField();
		// Fields go out in ID order, 1 to 25, each only if its flag is set.
		if (__isset.level)
		{
			// Each block's name literal, type and ID must agree with the Read case for that ID; if
			// the type differs, the reader skips the field.
			field.Name = "level";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Level);
			oprot.WriteFieldEnd();
		}
		if (__isset.experience)
		{
			field.Name = "experience";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Experience);
			oprot.WriteFieldEnd();
		}
		if (__isset.flag)
		{
			field.Name = "flag";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Flag);
			oprot.WriteFieldEnd();
		}
		// Unlike the integer fields, the string also needs a non-null value, so a PrivilegeContent
		// set to null has its flag raised but is left out of the output.
		if (__isset.privilegeContent && PrivilegeContent != null)
		{
			field.Name = "privilegeContent";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PrivilegeContent);
			oprot.WriteFieldEnd();
		}
		// Example: after setting only Level = 3 and ExpBonus = 0, Write emits field 1 with 3, then
		// field 5 with 0, then the stop marker.
		if (__isset.expBonus)
		{
			field.Name = "expBonus";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ExpBonus);
			oprot.WriteFieldEnd();
		}
		if (__isset.totalFriend)
		{
			field.Name = "totalFriend";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TotalFriend);
			oprot.WriteFieldEnd();
		}
		if (__isset.totalCloseFriend)
		{
			field.Name = "totalCloseFriend";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TotalCloseFriend);
			oprot.WriteFieldEnd();
		}
		if (__isset.totalPhoto)
		{
			field.Name = "totalPhoto";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TotalPhoto);
			oprot.WriteFieldEnd();
		}
		if (__isset.voiceTime)
		{
			field.Name = "voiceTime";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(VoiceTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.maxPackage)
		{
			field.Name = "maxPackage";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaxPackage);
			oprot.WriteFieldEnd();
		}
		if (__isset.maxBadgePackage)
		{
			field.Name = "maxBadgePackage";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaxBadgePackage);
			oprot.WriteFieldEnd();
		}
		if (__isset.lBSSecrecy)
		{
			field.Name = "lBSSecrecy";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LBSSecrecy);
			oprot.WriteFieldEnd();
		}
		if (__isset.loginChannelMsg)
		{
			field.Name = "loginChannelMsg";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoginChannelMsg);
			oprot.WriteFieldEnd();
		}
		if (__isset.nameColor)
		{
			field.Name = "nameColor";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NameColor);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoDecal)
		{
			field.Name = "photoDecal";
			field.Type = TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoDecal);
			oprot.WriteFieldEnd();
		}
		if (__isset.cardDecal)
		{
			field.Name = "cardDecal";
			field.Type = TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CardDecal);
			oprot.WriteFieldEnd();
		}
		if (__isset.cardBGP)
		{
			field.Name = "cardBGP";
			field.Type = TType.I32;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CardBGP);
			oprot.WriteFieldEnd();
		}
		if (__isset.cardPlayerEffect)
		{
			field.Name = "cardPlayerEffect";
			field.Type = TType.I32;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CardPlayerEffect);
			oprot.WriteFieldEnd();
		}
		if (__isset.chatFontColor)
		{
			field.Name = "chatFontColor";
			field.Type = TType.I32;
			field.ID = 19;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ChatFontColor);
			oprot.WriteFieldEnd();
		}
		if (__isset.chatBGP)
		{
			field.Name = "chatBGP";
			field.Type = TType.I32;
			field.ID = 20;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ChatBGP);
			oprot.WriteFieldEnd();
		}
		if (__isset.hornChatBGP)
		{
			field.Name = "hornChatBGP";
			field.Type = TType.I32;
			field.ID = 21;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(HornChatBGP);
			oprot.WriteFieldEnd();
		}
		if (__isset.enterGameEffect)
		{
			field.Name = "enterGameEffect";
			field.Type = TType.I32;
			field.ID = 22;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EnterGameEffect);
			oprot.WriteFieldEnd();
		}
		if (__isset.enterGameAction)
		{
			field.Name = "enterGameAction";
			field.Type = TType.I32;
			field.ID = 23;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EnterGameAction);
			oprot.WriteFieldEnd();
		}
		if (__isset.handEffect)
		{
			field.Name = "handEffect";
			field.Type = TType.I32;
			field.ID = 24;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(HandEffect);
			oprot.WriteFieldEnd();
		}
		// This is the last field, ID 25. Adding a field takes a new backing field, flag, property,
		// Read case and Write block, all using one unused ID.
		if (__isset.footEffect)
		{
			field.Name = "footEffect";
			field.Type = TType.I32;
			field.ID = 25;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FootEffect);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the field list; a reader's field loop exits on it.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
