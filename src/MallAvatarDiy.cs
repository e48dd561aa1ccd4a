/*
 * Holds ten 32-bit integers under field IDs 1 to 10 and reads and writes them over a Thrift
 * protocol. Each property setter marks its flag in __isset. Read decodes fields in stream order
 * and assigns them through the setters. Write emits only the marked fields in ascending ID order,
 * ending with the stop marker. The names and IDs in Write must match the cases in Read, or a
 * written value would be read back into another field or skipped.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MallAvatarDiy : TBase
{
	/// <summary>
	/// The four specColor values are separate fields with IDs 1 to 4, each marked and written on
	/// its own. Setting one does not mark the others.
	/// </summary>
	private int _specColor_R;
	private int _specColor_G;
	private int _specColor_B;
	private int _specColor_A;
	private int _fresnelWeight;
	private int _fresnelAlpha;
	private int _clothDark;
	private int _clothLight;
	private int _reflectAlpha;
	private int _specStrength;

	/// <summary>
	/// Flags start false in a new object and are set only by the property setters, never cleared
	/// here. A field explicitly set to 0 is still written.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool specColor_R;
		public bool specColor_G;
		public bool specColor_B;
		public bool specColor_A;
		public bool fresnelWeight;
		public bool fresnelAlpha;
		public bool clothDark;
		public bool clothLight;
		public bool reflectAlpha;
		public bool specStrength;
	}

	/// <summary>
	/// Starts with every field at 0 and every flag false, so Write emits just the stop marker until
	/// a property is set.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public MallAvatarDiy()
	{
	}

	public int SpecColor_R
	{
		get { return _specColor_R; }
		set { __isset.specColor_R = true; _specColor_R = value; }
	}

	public int SpecColor_G
	{
		get { return _specColor_G; }
		set { __isset.specColor_G = true; _specColor_G = value; }
	}

	public int SpecColor_B
	{
		get { return _specColor_B; }
		set { __isset.specColor_B = true; _specColor_B = value; }
	}

	public int SpecColor_A
	{
		get { return _specColor_A; }
		set { __isset.specColor_A = true; _specColor_A = value; }
	}

	public int FresnelWeight
	{
		get { return _fresnelWeight; }
		set { __isset.fresnelWeight = true; _fresnelWeight = value; }
	}

	public int FresnelAlpha
	{
		get { return _fresnelAlpha; }
		set { __isset.fresnelAlpha = true; _fresnelAlpha = value; }
	}

	public int ClothDark
	{
		get { return _clothDark; }
		set { __isset.clothDark = true; _clothDark = value; }
	}

	public int ClothLight
	{
		get { return _clothLight; }
		set { __isset.clothLight = true; _clothLight = value; }
	}

	public int ReflectAlpha
	{
		get { return _reflectAlpha; }
		set { __isset.reflectAlpha = true; _reflectAlpha = value; }
	}

	public int SpecStrength
	{
		get { return _specStrength; }
		set { __isset.specStrength = true; _specStrength = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// Fields may come in any order. For example, a stream carrying only ID 7 and then Stop
			// sets ClothDark and its flag, and leaves the other nine as they were.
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
					SpecColor_R = iprot.ReadI32();
				}
				else
				{
					// A type mismatch skips the value by its declared type, so the reader stays
					// aligned and the field is left untouched.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SpecColor_G = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					SpecColor_B = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					SpecColor_A = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					FresnelWeight = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					FresnelAlpha = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					ClothDark = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					ClothLight = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					ReflectAlpha = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					SpecStrength = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Any ID not listed above is skipped whole, nested structures included.
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// This runs for every field that was not Stop, whether it was decoded or skipped, so
			// the begin and end calls pair up.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("MallAvatarDiy");
		oprot.WriteStructBegin(struc);
		// One TField is reused for all ten writes. Each block sets Name, Type and ID before
		// WriteFieldBegin.
		TField field = new TField();
		// Only marked fields are written. For example, with just SpecColor_R = 255 and
		// SpecStrength = 3 set, the output holds fields 1 and 10, then Stop.
		if (__isset.specColor_R)
		{
			field.Name = "specColor_R";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpecColor_R);
			oprot.WriteFieldEnd();
		}
		if (__isset.specColor_G)
		{
			field.Name = "specColor_G";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpecColor_G);
			oprot.WriteFieldEnd();
		}
		if (__isset.specColor_B)
		{
			field.Name = "specColor_B";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpecColor_B);
			oprot.WriteFieldEnd();
		}
		if (__isset.specColor_A)
		{
			field.Name = "specColor_A";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpecColor_A);
			oprot.WriteFieldEnd();
		}
		if (__isset.fresnelWeight)
		{
			field.Name = "fresnelWeight";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FresnelWeight);
			oprot.WriteFieldEnd();
		}
		if (__isset.fresnelAlpha)
		{
			field.Name = "fresnelAlpha";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FresnelAlpha);
			oprot.WriteFieldEnd();
		}
		if (__isset.clothDark)
		{
			field.Name = "clothDark";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ClothDark);
			oprot.WriteFieldEnd();
		}
		if (__isset.clothLight)
		{
			field.Name = "clothLight";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ClothLight);
			oprot.WriteFieldEnd();
		}
		if (__isset.reflectAlpha)
		{
			field.Name = "reflectAlpha";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ReflectAlpha);
			oprot.WriteFieldEnd();
		}
		if (__isset.specStrength)
		{
			field.Name = "specStrength";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpecStrength);
			oprot.WriteFieldEnd();
		}
		// Without the stop marker, a reader's field loop would not find the end of this struct.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
