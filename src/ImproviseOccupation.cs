/*
 * Holds two optional integers, ClassLevel as field 1 and StarRating as field 2, each with its own
 * presence flag in __isset. The setters raise the flags, and Read fills the properties through
 * those setters. Write sends only the flagged fields, in id order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ImproviseOccupation : TBase
{
	private int _classLevel;
	private int _starRating;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		/// <summary>
		/// The two flags are independent. For example, a record with only StarRating set writes
		/// field 2 alone, and reading it back leaves ClassLevel at 0 and unflagged.
		/// </summary>
		public bool classLevel;
		public bool starRating;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ImproviseOccupation()
	{
	}

	public int ClassLevel
	{
		get { return _classLevel; }
		set { __isset.classLevel = true; _classLevel = value; }
	}

	public int StarRating
	{
		get { return _starRating; }
		set { __isset.starRating = true; _starRating = value; }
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
					ClassLevel = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					StarRating = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Unknown ids are skipped, so extra fields in the input do not stop ClassLevel and
				// StarRating from being read.
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			iprot.ReadFieldEnd();
		}
		// Flags raised before Read stay raised, and values missing from the input are kept.
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("ImproviseOccupation");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.classLevel)
		{
			field.Name = "classLevel";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ClassLevel);
			oprot.WriteFieldEnd();
		}
		if (__isset.starRating)
		{
			field.Name = "starRating";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StarRating);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
