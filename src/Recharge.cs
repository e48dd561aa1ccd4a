/*
 * Two strings, SzDescription (ID 1) and SzProductId (ID 2), carried through a Thrift protocol. The
 * setters mark __isset. Read assigns a field only when its ID matches and it arrives as a string,
 * and skips anything else. Write sends each field only if it is flagged and not null, then a Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Recharge : TBase
{
	private string _szDescription;
	private string _szProductId;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool szDescription;
		public bool szProductId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Recharge()
	{
	}

	public string SzDescription
	{
		get { return _szDescription; }
		set { __isset.szDescription = true; _szDescription = value; }
	}

	public string SzProductId
	{
		get { return _szProductId; }
		set { __isset.szProductId = true; _szProductId = value; }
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
			// Fields may come in any order; with neither one present, Read leaves both properties
			// and flags untouched.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					SzDescription = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					SzProductId = iprot.ReadString();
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
		TStruct struc = new TStruct("Recharge");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Both tests are needed: assigning null through the setter still sets the flag, and the
		// null test drops such a field.
		if (SzDescription != null && __isset.szDescription)
		{
			field.Name = "szDescription";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzDescription);
			oprot.WriteFieldEnd();
		}
		// The same rule holds here; for example, with only SzProductId assigned, the output holds
		// field 2 and Stop.
		if (SzProductId != null && __isset.szProductId)
		{
			field.Name = "szProductId";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzProductId);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
