/*
 * Holds two integer effect values as Thrift fields 1 and 2, both I32. Assigning either property
 * flags it in __isset. Write emits only flagged values, and Read fills them through the setters
 * until the stop marker, skipping unknown IDs and mismatched types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BOSSSkillFeverEffectCfg : TBase
{
	private int _bOSSSkillFeverEffect1;
	private int _bOSSSkillFeverEffect2;

	/// <summary>
	/// A zero assigned through a setter is written, but a default zero that was never assigned is
	/// not.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool bOSSSkillFeverEffect1;
		public bool bOSSSkillFeverEffect2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BOSSSkillFeverEffectCfg()
	{
	}

	public int BOSSSkillFeverEffect1
	{
		get { return _bOSSSkillFeverEffect1; }
		set { __isset.bOSSSkillFeverEffect1 = true; _bOSSSkillFeverEffect1 = value; }
	}

	public int BOSSSkillFeverEffect2
	{
		get { return _bOSSSkillFeverEffect2; }
		set { __isset.bOSSSkillFeverEffect2 = true; _bOSSSkillFeverEffect2 = value; }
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
			// Example: input holding only field 2 sets BOSSSkillFeverEffect2 and its flag.
			// BOSSSkillFeverEffect1 stays unflagged and is left out when the instance is written
			// again.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					BOSSSkillFeverEffect1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					BOSSSkillFeverEffect2 = iprot.ReadI32();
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
		TStruct struc = new TStruct("BOSSSkillFeverEffectCfg");
		oprot.WriteStructBegin(struc);
		// The single TField is refilled before each header, so the IDs given here must stay in
		// step with the case labels in Read.
		TField field = new TField();
		if (__isset.bOSSSkillFeverEffect1)
		{
			field.Name = "bOSSSkillFeverEffect1";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BOSSSkillFeverEffect1);
			oprot.WriteFieldEnd();
		}
		if (__isset.bOSSSkillFeverEffect2)
		{
			field.Name = "bOSSSkillFeverEffect2";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BOSSSkillFeverEffect2);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
