/*
 * Pairs an integer UI ID with a button name string as Thrift fields 1 and 2. Setters raise the
 * Isset flags that decide what Write emits, and Read fills the fields through those setters until
 * the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class OpenSysInfo : TBase
{
	private int _targetUIID;
	private string _buttonName;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool targetUIID;
		public bool buttonName;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public OpenSysInfo()
	{
	}

	public int TargetUIID
	{
		get { return _targetUIID; }
		set { __isset.targetUIID = true; _targetUIID = value; }
	}

	public string ButtonName
	{
		get { return _buttonName; }
		set { __isset.buttonName = true; _buttonName = value; }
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
					TargetUIID = iprot.ReadI32();
				}
				else
				{
					// A mismatched wire type is skipped rather than converted, so TargetUIID keeps
					// its previous value and flag.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					ButtonName = iprot.ReadString();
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
			// ReadFieldEnd runs after both decoded and skipped fields, keeping each field's begin
			// and end calls paired.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("OpenSysInfo");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.targetUIID)
		{
			field.Name = "targetUIID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TargetUIID);
			oprot.WriteFieldEnd();
		}
		// Unlike the integer field, the string also needs a null check, because assigning null
		// through the setter still raises its flag; a null ButtonName is simply left out.
		if (__isset.buttonName && ButtonName != null)
		{
			field.Name = "buttonName";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(ButtonName);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
