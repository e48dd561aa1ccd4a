/*
 * Holds one guild quest record as four Thrift-serialized values: two integers at field IDs 1 and
 * 4, and two strings at IDs 2 and 3. Each property setter raises a matching flag in __isset. Read
 * fills the properties through those setters, and Write emits only flagged fields, so a record
 * that is read and written again keeps exactly the fields that arrived.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class GuildQuest : TBase
{
	private int _goTo;
	private string _name;
	private string _content;
	private int _openOnlineMemberLimit;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool goTo;
		public bool name;
		public bool content;
		public bool openOnlineMemberLimit;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GuildQuest()
	{
	}

	public int GoTo
	{
		get { return _goTo; }
		// Assigning through the property marks the field present, even for a value of 0, so Write
		// will emit it; assigning _goTo directly would leave it unsent.
		set { __isset.goTo = true; _goTo = value; }
	}

	public string Name
	{
		get { return _name; }
		set { __isset.name = true; _name = value; }
	}

	public string Content
	{
		get { return _content; }
		set { __isset.content = true; _content = value; }
	}

	public int OpenOnlineMemberLimit
	{
		get { return _openOnlineMemberLimit; }
		set { __isset.openOnlineMemberLimit = true; _openOnlineMemberLimit = value; }
	}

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
			switch (field.ID)
			{
			case 1:
				// A field whose wire type does not match the expected one is skipped rather than
				// read, leaving the property and its flag untouched.
				if (field.Type == TType.I32)
				{
					GoTo = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					Name = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					Content = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					OpenOnlineMemberLimit = iprot.ReadI32();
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

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("GuildQuest");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Fields that were never assigned are left out of the output, so a freshly constructed
		// GuildQuest writes an empty struct.
		if (__isset.goTo)
		{
			field.Name = "goTo";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GoTo);
			oprot.WriteFieldEnd();
		}
		// Strings need both the flag and a non-null value; a Name set to null is flagged but still
		// left out.
		if (Name != null && __isset.name)
		{
			field.Name = "name";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Name);
			oprot.WriteFieldEnd();
		}
		if (Content != null && __isset.content)
		{
			field.Name = "content";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Content);
			oprot.WriteFieldEnd();
		}
		if (__isset.openOnlineMemberLimit)
		{
			field.Name = "openOnlineMemberLimit";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(OpenOnlineMemberLimit);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
