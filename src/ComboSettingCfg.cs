/*
 * Holds three integer combo settings, DynamicCombo1, DynamicCombo2 and TraditionPerfectCombo1, as
 * Thrift I32 fields 1 to 3. The setters record presence in __isset. Read goes through the setters,
 * so every field it decodes is flagged. Write emits only flagged fields, in ID order, then Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ComboSettingCfg : TBase
{
	/// <summary>
	/// Zero until assigned, and a getter cannot tell an unset field from one set to 0.
	/// </summary>
	private int _dynamicCombo1;
	private int _dynamicCombo2;
	private int _traditionPerfectCombo1;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool dynamicCombo1;
		public bool dynamicCombo2;
		public bool traditionPerfectCombo1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ComboSettingCfg()
	{
	}

	public int DynamicCombo1
	{
		get { return _dynamicCombo1; }
		set { __isset.dynamicCombo1 = true; _dynamicCombo1 = value; }
	}

	public int DynamicCombo2
	{
		get { return _dynamicCombo2; }
		set { __isset.dynamicCombo2 = true; _dynamicCombo2 = value; }
	}

	public int TraditionPerfectCombo1
	{
		get { return _traditionPerfectCombo1; }
		set { __isset.traditionPerfectCombo1 = true; _traditionPerfectCombo1 = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Each field is dispatched by its ID, so order in the stream does not matter, and the loop
		// ends only at the Stop marker.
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
					DynamicCombo1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					DynamicCombo2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					TraditionPerfectCombo1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Any other ID, such as one from a newer schema, is skipped whole, which keeps the
			// reader in step with the stream.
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
		TStruct struc = new TStruct("ComboSettingCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.dynamicCombo1)
		{
			field.Name = "dynamicCombo1";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DynamicCombo1);
			oprot.WriteFieldEnd();
		}
		if (__isset.dynamicCombo2)
		{
			field.Name = "dynamicCombo2";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DynamicCombo2);
			oprot.WriteFieldEnd();
		}
		// Example: if only DynamicCombo2 = 5 was set, Write sends field 2 with the value 5 and
		// then Stop, and fields 1 and 3 are absent from the output.
		if (__isset.traditionPerfectCombo1)
		{
			field.Name = "traditionPerfectCombo1";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TraditionPerfectCombo1);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
