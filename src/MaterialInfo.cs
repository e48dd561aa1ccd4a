/*
 * Carries a material id and a count as two 32-bit integers and reads or writes them as a Thrift
 * struct with field ids 1 and 2. The setters mark each field as present, and Write sends only the
 * marked ones. A freshly built object with nothing set therefore writes just the Stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MaterialInfo : TBase
{
	private int _materialId;
	private int _count;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool materialId;
		public bool count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MaterialInfo()
	{
	}

	public int MaterialId
	{
		get { return _materialId; }
		set { __isset.materialId = true; _materialId = value; }
	}

	public int Count
	{
		get { return _count; }
		set { __isset.count = true; _count = value; }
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
			// A field with id 1 or 2 that is not of type I32 is skipped, leaving its member and
			// flag untouched.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					MaterialId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Count = iprot.ReadI32();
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
		TStruct struc = new TStruct("MaterialInfo");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Integers have no null check, so a value of zero is still written once its flag is set.
		if (__isset.materialId)
		{
			field.Name = "materialId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaterialId);
			oprot.WriteFieldEnd();
		}
		if (__isset.count)
		{
			field.Name = "count";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Count);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
