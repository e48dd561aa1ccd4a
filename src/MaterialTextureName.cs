using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MaterialTextureName : TBase
{
	private string _szTextureName;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool szTextureName;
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
				if (field.Type == TType.String)
				{
					SzTextureName = iprot.ReadString();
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
		if (__isset.szTextureName && SzTextureName != null)
		{
			field.Name = "szTextureName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzTextureName);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
