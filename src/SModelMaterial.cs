/*
 * Holds up to three material strings and moves them to and from a Thrift protocol stream. Each
 * setter raises a matching flag in __isset. Read fills the strings through those setters as fields
 * 1–3 arrive. Write emits only the strings whose flag is set and whose value is non-null, and ends
 * with a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SModelMaterial : TBase
{
	private string _material01;
	private string _material02;
	private string _material03;

	/// <summary>
	/// Public and mutable, so a caller can clear a flag here to leave that string out of Write
	/// without touching the stored value.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool material01;
		public bool material02;
		public bool material03;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SModelMaterial()
	{
	}

	public string Material01
	{
		get { return _material01; }
		// Assigning null still sets the flag, but Write then omits the field because it also
		// checks for null.
		set { __isset.material01 = true; _material01 = value; }
	}

	public string Material02
	{
		get { return _material02; }
		set { __isset.material02 = true; _material02 = value; }
	}

	public string Material03
	{
		get { return _material03; }
		set { __isset.material03 = true; _material03 = value; }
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
			// IDs 1–3 map to Material01–03. A known ID sent with a non-string type, or any other
			// ID, is skipped, and the earlier values and flags stay as they were.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					Material01 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					Material02 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					Material03 = iprot.ReadString();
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
		TStruct struc = new TStruct("SModelMaterial");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.material01 && Material01 != null)
		{
			field.Name = "material01";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Material01);
			oprot.WriteFieldEnd();
		}
		if (__isset.material02 && Material02 != null)
		{
			field.Name = "material02";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Material02);
			oprot.WriteFieldEnd();
		}
		if (__isset.material03 && Material03 != null)
		{
			field.Name = "material03";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Material03);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
