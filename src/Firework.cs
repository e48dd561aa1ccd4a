/*
 * Describes one firework entry as a Thrift struct with eight fields, among them a list of
 * FireworkEffect structs. Each property setter stores its value and raises the matching flag in
 * __isset. Read goes through those setters as it decodes fields by ID, and Write emits only
 * flagged fields in ID order 1 to 8. Nested effects read and write themselves through the same
 * protocol object, so the effect list sits inline within this struct's data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Firework : TBase
{
	private int _type;
	private string _icon;
	private int _costType;
	private int _cost;
	private int _cdTime;
	private int _iD;
	private List<FireworkEffect> _fireworkEffect;
	private string _name;

	/// <summary>
	/// Write checks only these flags for the five integer fields, so a flag set to true emits the
	/// integer even when it is 0.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool type;
		public bool icon;
		public bool costType;
		public bool cost;
		public bool cdTime;
		public bool iD;
		public bool fireworkEffect;
		public bool name;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Firework()
	{
	}

	public int Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public string Icon
	{
		get { return _icon; }
		set { __isset.icon = true; _icon = value; }
	}

	public int CostType
	{
		get { return _costType; }
		set { __isset.costType = true; _costType = value; }
	}

	public int Cost
	{
		get { return _cost; }
		set { __isset.cost = true; _cost = value; }
	}

	public int CdTime
	{
		get { return _cdTime; }
		set { __isset.cdTime = true; _cdTime = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	/// <summary>
	/// A list assigned here is stored as given, so later changes to that same list show up in the
	/// next Write.
	/// </summary>
	public List<FireworkEffect> FireworkEffect
	{
		get { return _fireworkEffect; }
		set { __isset.fireworkEffect = true; _fireworkEffect = value; }
	}

	public string Name
	{
		get { return _name; }
		set { __isset.name = true; _name = value; }
	}

	/// <summary>
	/// Decodes until the Stop marker. A field whose ID is known but whose wire type differs is
	/// skipped and leaves its property and flag untouched, and unknown IDs are skipped too.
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
					Type = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					Icon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					CostType = iprot.ReadI32();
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
					CdTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				// Effects are gathered in a local list and assigned after ReadListEnd, so
				// FireworkEffect changes only once the whole list has been read; with a count of 0
				// it becomes an empty list and is still flagged.
				if (field.Type == TType.List)
				{
					List<FireworkEffect> _list0 = new List<FireworkEffect>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						FireworkEffect _elem1 = new FireworkEffect();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					FireworkEffect = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.String)
				{
					Name = iprot.ReadString();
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

	/// <summary>
	/// Writes a struct header named Firework, then the flagged fields, reusing one TField whose
	/// Name, Type and ID are set anew for each field.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("Firework");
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
		if (Icon != null && __isset.icon)
		{
			field.Name = "icon";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Icon);
			oprot.WriteFieldEnd();
		}
		if (__isset.costType)
		{
			field.Name = "costType";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CostType);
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
		if (__isset.cdTime)
		{
			field.Name = "cdTime";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CdTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		// The list header carries the element count and type Struct, then each effect writes
		// itself in list order; an empty list still writes the field with a count of 0.
		if (FireworkEffect != null && __isset.fireworkEffect)
		{
			field.Name = "fireworkEffect";
			field.Type = TType.List;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, FireworkEffect.Count));
			foreach (FireworkEffect _iter2 in FireworkEffect)
			{
				_iter2.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (Name != null && __isset.name)
		{
			field.Name = "name";
			field.Type = TType.String;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Name);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the field sequence that Read loops over.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
