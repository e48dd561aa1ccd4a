/*
 * Carries one integer, NId, as Thrift field ID 1. Read loops until Stop, assigning an I32 field 1
 * through the property and skipping anything else, and Write emits the field only when its __isset
 * flag is raised.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TutorialLine : TBase
{
	private int _nId;

	/// <summary>
	/// The flag is raised by the NId setter and never cleared by this class, so once set the field
	/// is always written.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool nId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TutorialLine()
	{
	}

	public int NId
	{
		get { return _nId; }
		set { __isset.nId = true; _nId = value; }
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
					NId = iprot.ReadI32();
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
		TStruct struc = new TStruct("TutorialLine");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.nId)
		{
			field.Name = "nId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NId);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
