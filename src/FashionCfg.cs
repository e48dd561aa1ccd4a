/*
 * Wraps one nested struct, a qxwl.danceOld.DefaultFashion, as Thrift field 1. Read builds a new
 * nested object and lets it read its own fields from the same protocol before storing it through
 * the setter, which raises the flag. Write emits the field only when it is flagged and non-null,
 * handing the protocol to the nested object's own Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FashionCfg : TBase
{
	private qxwl.danceOld.DefaultFashion _defaultFashion;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool defaultFashion;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FashionCfg()
	{
	}

	public qxwl.danceOld.DefaultFashion DefaultFashion
	{
		get { return _defaultFashion; }
		set { __isset.defaultFashion = true; _defaultFashion = value; }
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
				if (field.Type == TType.Struct)
				{
					// A fresh object is made on each read, so a previous DefaultFashion is
					// replaced rather than merged into.
					qxwl.danceOld.DefaultFashion _elem0 = new qxwl.danceOld.DefaultFashion();
					_elem0.Read(iprot);
					DefaultFashion = _elem0;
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
		TStruct struc = new TStruct("FashionCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (DefaultFashion != null && __isset.defaultFashion)
		{
			field.Name = "defaultFashion";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			DefaultFashion.Write(oprot);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
