/*
 * Holds two strings, a texture name and a property name, as Thrift fields 1 and 2; it is the
 * innermost element of the material lists. Read keeps each field only when its wire type is String
 * and skips any other field. Write sends each flagged, non-null string, followed by Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MaterialTextureName : TBase
{
	private string _szTextureName;
	private string _szPropertyName;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool szTextureName;
		public bool szPropertyName;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MaterialTextureName()
	{
	}

	public string SzTextureName
	{
		get { return _szTextureName; }
		set { __isset.szTextureName = true; _szTextureName = value; }
	}

	public string SzPropertyName
	{
		get { return _szPropertyName; }
		set { __isset.szPropertyName = true; _szPropertyName = value; }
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
			// If the same id arrives twice, the later value overwrites the earlier one.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					SzTextureName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					SzPropertyName = iprot.ReadString();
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
		TStruct struc = new TStruct("MaterialTextureName");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An empty string is non-null and is written; only a null value or an unset flag
		// suppresses a field.
		if (__isset.szTextureName && SzTextureName != null)
		{
			field.Name = "szTextureName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzTextureName);
			oprot.WriteFieldEnd();
		}
		// The two checks are independent, so either field can be written without the other.
		if (__isset.szPropertyName && SzPropertyName != null)
		{
			field.Name = "szPropertyName";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzPropertyName);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
