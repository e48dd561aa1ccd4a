/*
 * Ranking title settings in seven fields with IDs 1 to 7: an int record, four strings (a
 * description, an intro and three rank list sprite strings) and a Legacy26.ERankingParentType sent
 * as an I32. Each setter marks its __isset flag. Read dispatches by field ID and checks the wire
 * type before assigning through the setter. Write emits fields in ID order, each only if it is
 * flagged and, for strings, not null. Unknown IDs and type mismatches are skipped, so input with
 * extra or differently typed fields still reads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class RankingTitle : TBase
{
	private int _record;
	private string _describe;
	private string _rankingIntro;
	private string _rankListSprite0;
	private string _rankListSprite1;
	private string _rankListSprite2;
	/// <summary>
	/// Stored as the enum, but carried on the wire as a plain 32-bit int.
	/// </summary>
	private Legacy26.ERankingParentType _parentType;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool record;
		public bool describe;
		public bool rankingIntro;
		public bool rankListSprite0;
		public bool rankListSprite1;
		public bool rankListSprite2;
		public bool parentType;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RankingTitle()
	{
	}

	public int Record
	{
		get { return _record; }
		set { __isset.record = true; _record = value; }
	}

	public string Describe
	{
		get { return _describe; }
		set { __isset.describe = true; _describe = value; }
	}

	public string RankingIntro
	{
		get { return _rankingIntro; }
		set { __isset.rankingIntro = true; _rankingIntro = value; }
	}

	public string RankListSprite0
	{
		get { return _rankListSprite0; }
		set { __isset.rankListSprite0 = true; _rankListSprite0 = value; }
	}

	public string RankListSprite1
	{
		get { return _rankListSprite1; }
		set { __isset.rankListSprite1 = true; _rankListSprite1 = value; }
	}

	public string RankListSprite2
	{
		get { return _rankListSprite2; }
		set { __isset.rankListSprite2 = true; _rankListSprite2 = value; }
	}

	public Legacy26.ERankingParentType ParentType
	{
		get { return _parentType; }
		set { __isset.parentType = true; _parentType = value; }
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
			// Each case pairs an ID with the one wire type it accepts; the same ID with another
			// type falls to the skip in its else branch.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					Record = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					Describe = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					RankingIntro = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					RankListSprite0 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					RankListSprite1 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					RankListSprite2 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					// The cast accepts any int, so a number with no matching enum member is kept
					// as it is rather than rejected.
					ParentType = (Legacy26.ERankingParentType)iprot.ReadI32();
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
		// This runs only after the Stop marker breaks the loop, so every field, known or not, has
		// been consumed.
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("RankingTitle");
		oprot.WriteStructBegin(struc);
		// One header object is reused for every field, with its name, type and ID overwritten
		// before each write.
		TField field = new TField();
		// Record is written whenever it is flagged, including a value of 0, since an int has no
		// null to test.
		if (__isset.record)
		{
			field.Name = "record";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Record);
			oprot.WriteFieldEnd();
		}
		// A string flagged as set but assigned null is left out, so a reader of this output leaves
		// that field as it was.
		if (Describe != null && __isset.describe)
		{
			field.Name = "describe";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Describe);
			oprot.WriteFieldEnd();
		}
		if (RankingIntro != null && __isset.rankingIntro)
		{
			field.Name = "rankingIntro";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(RankingIntro);
			oprot.WriteFieldEnd();
		}
		if (RankListSprite0 != null && __isset.rankListSprite0)
		{
			field.Name = "rankListSprite0";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(RankListSprite0);
			oprot.WriteFieldEnd();
		}
		if (RankListSprite1 != null && __isset.rankListSprite1)
		{
			field.Name = "rankListSprite1";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(RankListSprite1);
			oprot.WriteFieldEnd();
		}
		if (RankListSprite2 != null && __isset.rankListSprite2)
		{
			field.Name = "rankListSprite2";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(RankListSprite2);
			oprot.WriteFieldEnd();
		}
		if (__isset.parentType)
		{
			field.Name = "parentType";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			// Cast back to int to match the I32 read in case 7; for example, a member with value 2
			// goes out as 2.
			oprot.WriteI32((int)ParentType);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
