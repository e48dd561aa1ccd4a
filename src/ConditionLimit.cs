/*
 * Carries one condition record on the Thrift wire: a ConditionType with separate ParameterMale and
 * ParameterFemale values, under field IDs 1 to 3. Setters raise the matching __isset flag. Read
 * fills whichever of these fields the stream supplies with type I32 and skips everything else.
 * Write sends back only the flagged fields, then a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ConditionLimit : TBase
{
	private int _conditionType;
	private int _parameterMale;
	private int _parameterFemale;

	/// <summary>
	/// A field counts as present only after its property setter runs, whether from code or from
	/// Read.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool conditionType;
		public bool parameterMale;
		public bool parameterFemale;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ConditionLimit()
	{
	}

	public int ConditionType
	{
		get { return _conditionType; }
		set { __isset.conditionType = true; _conditionType = value; }
	}

	public int ParameterMale
	{
		get { return _parameterMale; }
		set { __isset.parameterMale = true; _parameterMale = value; }
	}

	public int ParameterFemale
	{
		get { return _parameterFemale; }
		set { __isset.parameterFemale = true; _parameterFemale = value; }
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
			// Any ID other than 1 to 3 falls to default and is skipped, leaving the object
			// unchanged.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					ConditionType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					ParameterMale = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					ParameterFemale = iprot.ReadI32();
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
		TStruct struc = new TStruct("ConditionLimit");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.conditionType)
		{
			field.Name = "conditionType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ConditionType);
			oprot.WriteFieldEnd();
		}
		if (__isset.parameterMale)
		{
			field.Name = "parameterMale";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ParameterMale);
			oprot.WriteFieldEnd();
		}
		if (__isset.parameterFemale)
		{
			field.Name = "parameterFemale";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ParameterFemale);
			oprot.WriteFieldEnd();
		}
		// Without this stop marker, a reader's field loop would not end.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
