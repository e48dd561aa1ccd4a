/*
 * Holds a Thrift struct with an int typeOrder as field 1 and a string typeTags as field 2. Each
 * property setter also raises a matching __isset flag. Read fills the fields through those
 * setters, so only fields present on the wire end up marked as set. Write then emits only the
 * marked fields, which lets a round trip keep absent fields absent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class GameAwardOrder : TBase
{
	private int _typeOrder;
	private string _typeTags;

	/// <summary>
	/// Tracks which fields were assigned, by a setter or by Read, and so decides what Write sends.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool typeOrder;
		public bool typeTags;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GameAwardOrder()
	{
	}

	public int TypeOrder
	{
		get { return _typeOrder; }
		set { __isset.typeOrder = true; _typeOrder = value; }
	}

	public string TypeTags
	{
		get { return _typeTags; }
		set { __isset.typeTags = true; _typeTags = value; }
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
				// A field 1 carrying any type other than I32 is skipped, not converted, and its
				// isset flag stays false.
				if (field.Type == TType.I32)
				{
					TypeOrder = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					TypeTags = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown field ids are skipped whole, so newer peers can add fields without breaking
			// this reader.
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
		TStruct struc = new TStruct("GameAwardOrder");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.typeOrder)
		{
			field.Name = "typeOrder";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TypeOrder);
			oprot.WriteFieldEnd();
		}
		// A null TypeTags is left out even when its flag is set, because assigning null through
		// the setter still raises the flag.
		if (TypeTags != null && __isset.typeTags)
		{
			field.Name = "typeTags";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(TypeTags);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
