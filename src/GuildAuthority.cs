/*
 * Carries eight boolean guild permissions, field IDs 1 to 8, as one Thrift struct. Each property
 * setter turns on the matching __isset flag, Write emits only flagged fields in ID order, and Read
 * fills them through the same properties until the Stop marker. Field IDs and types in Read and
 * Write must stay paired: changing an ID on one side only makes the other side skip that field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class GuildAuthority : TBase
{
	private bool _sendRecruitMessage;
	private bool _changeGuildNotice;
	private bool _transfer;
	private bool _changeGuildIcon;
	private bool _passApply;
	private bool _appoint;
	private bool _removeAdmin;
	private bool _removeUser;

	/// <summary>
	/// A flag turns true once its property is assigned, even with false. A false-but-set permission
	/// is therefore written to the wire, while an unset one is left out. Nothing in this class
	/// clears a flag.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool sendRecruitMessage;
		public bool changeGuildNotice;
		public bool transfer;
		public bool changeGuildIcon;
		public bool passApply;
		public bool appoint;
		public bool removeAdmin;
		public bool removeUser;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GuildAuthority()
	{
	}

	public bool SendRecruitMessage
	{
		get { return _sendRecruitMessage; }
		set { __isset.sendRecruitMessage = true; _sendRecruitMessage = value; }
	}

	public bool ChangeGuildNotice
	{
		get { return _changeGuildNotice; }
		set { __isset.changeGuildNotice = true; _changeGuildNotice = value; }
	}

	public bool Transfer
	{
		get { return _transfer; }
		set { __isset.transfer = true; _transfer = value; }
	}

	public bool ChangeGuildIcon
	{
		get { return _changeGuildIcon; }
		set { __isset.changeGuildIcon = true; _changeGuildIcon = value; }
	}

	public bool PassApply
	{
		get { return _passApply; }
		set { __isset.passApply = true; _passApply = value; }
	}

	public bool Appoint
	{
		get { return _appoint; }
		set { __isset.appoint = true; _appoint = value; }
	}

	public bool RemoveAdmin
	{
		get { return _removeAdmin; }
		set { __isset.removeAdmin = true; _removeAdmin = value; }
	}

	public bool RemoveUser
	{
		get { return _removeUser; }
		set { __isset.removeUser = true; _removeUser = value; }
	}

	/// <summary>
	/// Read does not reset earlier values or flags. Reading into a reused instance keeps, from its
	/// previous contents, any field the input lacks.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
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
			// Example: a field with ID 3 and type Bool sets Transfer. ID 3 with type I32 is
			// skipped, and ID 9 falls to the default skip, so Transfer stays unset in both cases.
			switch (field.ID)
			{
			case 1:
				// The type is checked first, so a mismatched type is consumed by Skip instead of
				// being misread as a bool.
				if (field.Type == TType.Bool)
				{
					SendRecruitMessage = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Bool)
				{
					ChangeGuildNotice = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Bool)
				{
					Transfer = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Bool)
				{
					ChangeGuildIcon = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.Bool)
				{
					PassApply = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.Bool)
				{
					Appoint = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.Bool)
				{
					RemoveAdmin = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.Bool)
				{
					RemoveUser = iprot.ReadBool();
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
			// ReadFieldEnd runs after every field, whether it was kept or skipped, to keep the
			// protocol's per-field framing balanced.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("GuildAuthority");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field. Name, Type and ID are all overwritten before each
		// WriteFieldBegin, so nothing carries over from the previous field.
		TField field = new TField();
		// Example: if only Transfer = false and RemoveUser = true were assigned, Write emits field
		// 3, then field 8, then the stop marker.
		if (__isset.sendRecruitMessage)
		{
			field.Name = "sendRecruitMessage";
			field.Type = TType.Bool;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(SendRecruitMessage);
			oprot.WriteFieldEnd();
		}
		if (__isset.changeGuildNotice)
		{
			field.Name = "changeGuildNotice";
			field.Type = TType.Bool;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(ChangeGuildNotice);
			oprot.WriteFieldEnd();
		}
		if (__isset.transfer)
		{
			field.Name = "transfer";
			field.Type = TType.Bool;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(Transfer);
			oprot.WriteFieldEnd();
		}
		if (__isset.changeGuildIcon)
		{
			field.Name = "changeGuildIcon";
			field.Type = TType.Bool;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(ChangeGuildIcon);
			oprot.WriteFieldEnd();
		}
		if (__isset.passApply)
		{
			field.Name = "passApply";
			field.Type = TType.Bool;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(PassApply);
			oprot.WriteFieldEnd();
		}
		if (__isset.appoint)
		{
			field.Name = "appoint";
			field.Type = TType.Bool;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(Appoint);
			oprot.WriteFieldEnd();
		}
		if (__isset.removeAdmin)
		{
			field.Name = "removeAdmin";
			field.Type = TType.Bool;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(RemoveAdmin);
			oprot.WriteFieldEnd();
		}
		if (__isset.removeUser)
		{
			field.Name = "removeUser";
			field.Type = TType.Bool;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(RemoveUser);
			oprot.WriteFieldEnd();
		}
		// The stop marker is written even when no field is set, so an empty authority still parses
		// as a struct with every flag unset.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
