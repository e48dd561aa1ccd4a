/*
 * Carries the three integer columns of one energy row through a Thrift protocol. Read fills the
 * properties from fields 1 to 3 when they arrive as I32, and Write sends back only those whose
 * __isset flag is true. The setters raise the flags, so a row built in code and a row read from a
 * stream are written out the same way.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// A line of the skill energy table: the energy an input of a key kind (Style) with a judgement (Type) adds.
/// </summary>
[Serializable]
public class SkillEnergy : TBase
{
	private int _style;
	private int _type;
	private int _inputIncreace;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool style;
		public bool type;
		public bool inputIncreace;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SkillEnergy()
	{
	}

	public int Style
	{
		get { return _style; }
		set { __isset.style = true; _style = value; }
	}

	public int Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public int InputIncreace
	{
		get { return _inputIncreace; }
		// Setting InputIncreace to 0 still counts as present. Write leaves out only a field that
		// was never assigned.
		set { __isset.inputIncreace = true; _inputIncreace = value; }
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
			// Read dispatches on ID and type alone. The names that Write sets are not checked
			// here.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					Style = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Type = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Field 3 is read only as I32. Any other type is skipped, so the property keeps its
			// earlier value and flag.
			case 3:
				if (field.Type == TType.I32)
				{
					InputIncreace = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Fields this row does not know are skipped, so the loop can go on to the next field.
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
		TStruct struc = new TStruct("SkillEnergy");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.style)
		{
			field.Name = "style";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Style);
			oprot.WriteFieldEnd();
		}
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Type);
			oprot.WriteFieldEnd();
		}
		if (__isset.inputIncreace)
		{
			field.Name = "inputIncreace";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(InputIncreace);
			oprot.WriteFieldEnd();
		}
		// Every write ends with the stop marker, even when no field was flagged and the struct is
		// empty.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
