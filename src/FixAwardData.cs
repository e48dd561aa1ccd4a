/*
 * Holds a small Thrift struct of two ints and one string, each paired with an __isset flag that
 * its setter raises. Read fills the fields by id through those setters, skipping unknown ids and
 * wrong wire types. Write sends only flagged fields, and the string must also be non-null to be
 * sent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FixAwardData : TBase
{
	private int _uIPos;
	private int _nameMsgId;
	private string _icon;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool uIPos;
		public bool nameMsgId;
		public bool icon;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FixAwardData()
	{
	}

	public int UIPos
	{
		get { return _uIPos; }
		// Setting 0 still raises the flag, so a set 0 is written while a never-set 0 is not.
		set { __isset.uIPos = true; _uIPos = value; }
	}

	public int NameMsgId
	{
		get { return _nameMsgId; }
		set { __isset.nameMsgId = true; _nameMsgId = value; }
	}

	public string Icon
	{
		get { return _icon; }
		// Assigning null still raises the flag, but Write leaves a null Icon out.
		set { __isset.icon = true; _icon = value; }
	}

	/// <summary>
	/// Nothing is cleared before reading, so fields absent from the input keep their earlier values
	/// and flags.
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
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					UIPos = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					NameMsgId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				// The icon must arrive as a Thrift string; if it comes as any other type it is
				// skipped and Icon stays unchanged.
				if (field.Type == TType.String)
				{
					Icon = iprot.ReadString();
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
		TStruct struc = new TStruct("FixAwardData");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.uIPos)
		{
			field.Name = "uIPos";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UIPos);
			oprot.WriteFieldEnd();
		}
		if (__isset.nameMsgId)
		{
			field.Name = "nameMsgId";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NameMsgId);
			oprot.WriteFieldEnd();
		}
		if (Icon != null && __isset.icon)
		{
			field.Name = "icon";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Icon);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
