/*
 * Holds two i32 settings, MaxLevel and MaxPopLevel, as Thrift fields 1 and 2. Each setter flags
 * its own entry in __isset. Read assigns a field only when both its ID and the I32 type match, and
 * skips anything else. Write emits each field on its own whenever that field is flagged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LevelControlCfg : TBase
{
	private int _maxLevel;
	private int _maxPopLevel;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool maxLevel;
		public bool maxPopLevel;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LevelControlCfg()
	{
	}

	public int MaxLevel
	{
		get { return _maxLevel; }
		set { __isset.maxLevel = true; _maxLevel = value; }
	}

	public int MaxPopLevel
	{
		get { return _maxPopLevel; }
		set { __isset.maxPopLevel = true; _maxPopLevel = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// The switch handles IDs in any order, so a stream that sends field 2 before field 1
			// reads the same.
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
					MaxLevel = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					MaxPopLevel = iprot.ReadI32();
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
		TStruct struc = new TStruct("LevelControlCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// The two flags are independent. If only MaxLevel = 50 is assigned, Write emits field 1
		// with 50 and then the stop marker, and a reader leaves MaxPopLevel untouched.
		if (__isset.maxLevel)
		{
			field.Name = "maxLevel";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaxLevel);
			oprot.WriteFieldEnd();
		}
		if (__isset.maxPopLevel)
		{
			field.Name = "maxPopLevel";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaxPopLevel);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
