/*
 * Holds five optional fields and moves them to and from a Thrift protocol stream. Each property
 * setter marks its flag in __isset, Read fills fields through those setters as tagged fields
 * arrive, and Write emits only the fields whose flag is set. As a result, an unset field and a
 * field set to zero look different on the wire. Read does not clear fields or flags first, so a
 * reused instance keeps values from earlier reads or assignments.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class InGameExpression : TBase
{
	private int _isOpen;
	private int _iD;
	private int _effectID;
	private int _soundID;
	private string _expressionSprite;

	/// <summary>
	/// One flag per field, turned on by the matching setter; nothing in this class clears them.
	/// Write consults them to decide which fields exist.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool isOpen;
		public bool iD;
		public bool effectID;
		public bool soundID;
		public bool expressionSprite;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public InGameExpression()
	{
	}

	public int IsOpen
	{
		get { return _isOpen; }
		set { __isset.isOpen = true; _isOpen = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int EffectID
	{
		get { return _effectID; }
		set { __isset.effectID = true; _effectID = value; }
	}

	public int SoundID
	{
		get { return _soundID; }
		set { __isset.soundID = true; _soundID = value; }
	}

	public string ExpressionSprite
	{
		get { return _expressionSprite; }
		set { __isset.expressionSprite = true; _expressionSprite = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Reads field headers until the Stop marker. Fields may come in any order, and a repeated
		// ID overwrites the earlier value.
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
					IsOpen = iprot.ReadI32();
				}
				else
				{
					// A matching ID with a different wire type is skipped whole, leaving the
					// property and its flag as they were.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					EffectID = iprot.ReadI32();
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
			case 5:
				if (field.Type == TType.String)
				{
					ExpressionSprite = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Unknown IDs are consumed and discarded, which keeps the stream aligned for the
				// next field header.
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
		TStruct struc = new TStruct("InGameExpression");
		oprot.WriteStructBegin(struc);
		// One TField is reused; each block sets name, type and ID before writing its header.
		TField field = new TField();
		if (__isset.isOpen)
		{
			field.Name = "isOpen";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IsOpen);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.effectID)
		{
			field.Name = "effectID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EffectID);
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
		// The string also needs a non-null value: ExpressionSprite = null sets the flag, yet
		// nothing is written for field 5.
		if (ExpressionSprite != null && __isset.expressionSprite)
		{
			field.Name = "expressionSprite";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(ExpressionSprite);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
