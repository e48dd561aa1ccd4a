/*
 * Carries four optional values, Type, MsgID, SpriteName and SoundID, through a Thrift protocol
 * under field IDs 1 to 4. Each setter raises its own __isset flag. Read assigns a value only when
 * its ID arrives with the expected wire type and skips anything else. Write emits only the flagged
 * fields, in ID order, ending with a Stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Remind : TBase
{
	private int _type;
	private int _msgID;
	private string _spriteName;
	private int _soundID;

	/// <summary>
	/// Presence flags, one per field, start false and are raised by the setters, so a 0 assigned
	/// through a setter still counts as present and is serialised.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool type;
		public bool msgID;
		public bool spriteName;
		public bool soundID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Remind()
	{
	}

	public int Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public int MsgID
	{
		get { return _msgID; }
		set { __isset.msgID = true; _msgID = value; }
	}

	public string SpriteName
	{
		get { return _spriteName; }
		set { __isset.spriteName = true; _spriteName = value; }
	}

	public int SoundID
	{
		get { return _soundID; }
		set { __isset.soundID = true; _soundID = value; }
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
			// An ID outside 1 to 4, or a known ID with another wire type, is consumed by Skip and
			// dropped, leaving the property and its flag as they were.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					Type = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					MsgID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					SpriteName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					SoundID = iprot.ReadI32();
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
		TStruct struc = new TStruct("Remind");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Type);
			oprot.WriteFieldEnd();
		}
		if (__isset.msgID)
		{
			field.Name = "msgID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MsgID);
			oprot.WriteFieldEnd();
		}
		// SpriteName needs both the flag and a non-null value, so setting it to null raises the
		// flag but still leaves field 3 out.
		if (SpriteName != null && __isset.spriteName)
		{
			field.Name = "spriteName";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SpriteName);
			oprot.WriteFieldEnd();
		}
		if (__isset.soundID)
		{
			field.Name = "soundID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SoundID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
