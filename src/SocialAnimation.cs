/*
 * Describes one social animation row (two animation integers, a SocialAnimationType, a cost with
 * its currency type, an ID and an icon string) and moves it through a Thrift protocol. Read
 * dispatches fields 1 to 7 by ID and expected type, going through the setters so each received
 * value raises its __isset flag. Write emits the flagged fields in ID order. The enum Type travels
 * as a plain I32 and is cast both ways. Icon, the only reference field, is also dropped when it is
 * null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SocialAnimation : TBase
{
	private int _animationLeft;
	private int _animationRight;
	/// <summary>
	/// Stored as the enum, but carried as I32 on the wire.
	/// </summary>
	private SocialAnimationType _type;
	private int _cost;
	private int _id;
	private int _currencyType;
	private string _icon;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool animationLeft;
		public bool animationRight;
		public bool type;
		public bool cost;
		public bool id;
		public bool currencyType;
		public bool icon;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SocialAnimation()
	{
	}

	public int AnimationLeft
	{
		get { return _animationLeft; }
		set { __isset.animationLeft = true; _animationLeft = value; }
	}

	public int AnimationRight
	{
		get { return _animationRight; }
		set { __isset.animationRight = true; _animationRight = value; }
	}

	public SocialAnimationType Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public int Cost
	{
		get { return _cost; }
		set { __isset.cost = true; _cost = value; }
	}

	public int Id
	{
		get { return _id; }
		set { __isset.id = true; _id = value; }
	}

	public int CurrencyType
	{
		get { return _currencyType; }
		set { __isset.currencyType = true; _currencyType = value; }
	}

	public string Icon
	{
		get { return _icon; }
		set { __isset.icon = true; _icon = value; }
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
				if (field.Type == TType.I32)
				{
					AnimationLeft = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					AnimationRight = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					// The cast does not check the value against the enum's members. A 7 becomes
					// (SocialAnimationType)7, which matches none of COMMON_FRIEND (0),
					// CLOSE_FRIEND (1) or Lover (2), and it is written back as 7 unchanged.
					Type = (SocialAnimationType)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					Cost = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					Id = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					CurrencyType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Field 7 is the only string field. A string arriving under any other ID fails that
			// ID's I32 check and is skipped.
			case 7:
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
		TStruct struc = new TStruct("SocialAnimation");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Integer fields are written whenever they are flagged. A cost explicitly set to 0 is
		// sent, while an unset cost is omitted and reads back as 0 anyway.
		if (__isset.animationLeft)
		{
			field.Name = "animationLeft";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnimationLeft);
			oprot.WriteFieldEnd();
		}
		if (__isset.animationRight)
		{
			field.Name = "animationRight";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnimationRight);
			oprot.WriteFieldEnd();
		}
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			// Writing the enum's integer value keeps field 3 symmetric with the cast in Read.
			oprot.WriteI32((int)Type);
			oprot.WriteFieldEnd();
		}
		if (__isset.cost)
		{
			field.Name = "cost";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Cost);
			oprot.WriteFieldEnd();
		}
		if (__isset.id)
		{
			field.Name = "id";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Id);
			oprot.WriteFieldEnd();
		}
		if (__isset.currencyType)
		{
			field.Name = "currencyType";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CurrencyType);
			oprot.WriteFieldEnd();
		}
		// Icon needs both checks, because assigning null raises the flag.
		if (Icon != null && __isset.icon)
		{
			field.Name = "icon";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Icon);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
