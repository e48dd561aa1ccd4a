/*
 * Holds four integer values and moves them to and from a Thrift protocol stream. Each property
 * setter raises a matching flag in __isset. Write checks those flags and emits only the assigned
 * fields, in ascending ID order 1 to 4, then a stop marker. Read walks incoming fields until the
 * stop marker and routes each one by its numeric ID. It assigns values through the setters so the
 * flags follow, and skips any field whose ID is unknown or whose wire type is not I32.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SpringPlayerAvatarCfg : TBase
{
	private int _springPlayerSex;
	private int _springPlayerClothesID;
	private int _springPlayerLegsID;
	private int _springPlayerShoesID;

	/// <summary>
	/// Presence flags, one per field. A value assigned through a setter, even zero, counts as
	/// present and is written; a value never assigned is left out.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool springPlayerSex;
		public bool springPlayerClothesID;
		public bool springPlayerLegsID;
		public bool springPlayerShoesID;
	}

	/// <summary>
	/// Leaves every flag false, so writing a new instance produces an empty struct holding only the
	/// stop marker.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public SpringPlayerAvatarCfg()
	{
	}

	public int SpringPlayerSex
	{
		get { return _springPlayerSex; }
		set { __isset.springPlayerSex = true; _springPlayerSex = value; }
	}

	public int SpringPlayerClothesID
	{
		get { return _springPlayerClothesID; }
		set { __isset.springPlayerClothesID = true; _springPlayerClothesID = value; }
	}

	public int SpringPlayerLegsID
	{
		get { return _springPlayerLegsID; }
		set { __isset.springPlayerLegsID = true; _springPlayerLegsID = value; }
	}

	public int SpringPlayerShoesID
	{
		get { return _springPlayerShoesID; }
		set { __isset.springPlayerShoesID = true; _springPlayerShoesID = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Read does not clear flags or values first, so fields absent from the stream keep
		// whatever this instance held before.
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
					SpringPlayerSex = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SpringPlayerClothesID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					SpringPlayerLegsID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					SpringPlayerShoesID = iprot.ReadI32();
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
		TStruct struc = new TStruct("SpringPlayerAvatarCfg");
		oprot.WriteStructBegin(struc);
		// One field descriptor is reused for every field; each block below sets Name, Type and ID
		// before WriteFieldBegin, so nothing carries over from the previous field.
		TField field = new TField();
		if (__isset.springPlayerSex)
		{
			field.Name = "springPlayerSex";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpringPlayerSex);
			oprot.WriteFieldEnd();
		}
		if (__isset.springPlayerClothesID)
		{
			field.Name = "springPlayerClothesID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpringPlayerClothesID);
			oprot.WriteFieldEnd();
		}
		if (__isset.springPlayerLegsID)
		{
			field.Name = "springPlayerLegsID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpringPlayerLegsID);
			oprot.WriteFieldEnd();
		}
		if (__isset.springPlayerShoesID)
		{
			field.Name = "springPlayerShoesID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpringPlayerShoesID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
