/*
 * Holds two 32-bit identifiers, ShopChangeClothesActionID as field 1 and ShopAvatarPartID as field
 * 2, and transfers them over a Thrift protocol. Property setters flag presence in __isset, and
 * Read assigns through those setters. Write emits only the flagged fields, so the two can be
 * present independently.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ChangeClothesAction : TBase
{
	private int _shopChangeClothesActionID;
	private int _shopAvatarPartID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool shopChangeClothesActionID;
		public bool shopAvatarPartID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ChangeClothesAction()
	{
	}

	public int ShopChangeClothesActionID
	{
		get { return _shopChangeClothesActionID; }
		set { __isset.shopChangeClothesActionID = true; _shopChangeClothesActionID = value; }
	}

	public int ShopAvatarPartID
	{
		get { return _shopAvatarPartID; }
		set { __isset.shopAvatarPartID = true; _shopAvatarPartID = value; }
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
			// Unrecognized IDs are skipped, and so are fields whose type is not I32. Existing
			// values are not cleared, so reading into a reused instance keeps any field the input
			// leaves out.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					ShopChangeClothesActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					ShopAvatarPartID = iprot.ReadI32();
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
		TStruct struc = new TStruct("ChangeClothesAction");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.shopChangeClothesActionID)
		{
			field.Name = "shopChangeClothesActionID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShopChangeClothesActionID);
			oprot.WriteFieldEnd();
		}
		// With only field 2 set, the output is field 2 followed by Stop. Field 1 is absent rather
		// than written as 0.
		if (__isset.shopAvatarPartID)
		{
			field.Name = "shopAvatarPartID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShopAvatarPartID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
