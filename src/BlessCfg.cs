/*
 * Carries five bless settings, two strings and three integers with field IDs 1 to 5, through a
 * Thrift protocol. Each property setter also raises its flag in __isset, and Read assigns through
 * those setters, so after a read the flags show which fields arrived with the expected type. Write
 * emits only flagged fields, and the two strings must also be non-null, so a freshly built object
 * writes nothing but the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BlessCfg : TBase
{
	private string _maleMarryLisenceSprite;
	private string _femaleMarryLisenceSprite;
	private int _blessCostGold;
	private int _blessValueDYN;
	private int _blessThankingNumBer;

	/// <summary>
	/// Per-field flags that decide what Write emits; since they are public, a flag cleared by hand
	/// drops that field from the next Write while its value stays in the backing field.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool maleMarryLisenceSprite;
		public bool femaleMarryLisenceSprite;
		public bool blessCostGold;
		public bool blessValueDYN;
		public bool blessThankingNumBer;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BlessCfg()
	{
	}

	public string MaleMarryLisenceSprite
	{
		get { return _maleMarryLisenceSprite; }
		// Assigning null still raises the flag; Write then leaves the string out through its own
		// null check.
		set { __isset.maleMarryLisenceSprite = true; _maleMarryLisenceSprite = value; }
	}

	public string FemaleMarryLisenceSprite
	{
		get { return _femaleMarryLisenceSprite; }
		set { __isset.femaleMarryLisenceSprite = true; _femaleMarryLisenceSprite = value; }
	}

	public int BlessCostGold
	{
		get { return _blessCostGold; }
		set { __isset.blessCostGold = true; _blessCostGold = value; }
	}

	public int BlessValueDYN
	{
		get { return _blessValueDYN; }
		set { __isset.blessValueDYN = true; _blessValueDYN = value; }
	}

	public int BlessThankingNumBer
	{
		get { return _blessThankingNumBer; }
		set { __isset.blessThankingNumBer = true; _blessThankingNumBer = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Fields may arrive in any order, and a repeated ID overwrites the earlier value; only a
		// Stop field ends the loop.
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
				// A known ID with the wrong wire type is skipped, not read: on a fresh object, ID
				// 3 sent as a string leaves BlessCostGold at 0 with its flag false.
				if (field.Type == TType.String)
				{
					MaleMarryLisenceSprite = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					FemaleMarryLisenceSprite = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					BlessCostGold = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					BlessValueDYN = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					BlessThankingNumBer = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped by their wire type, so data carrying extra fields still
			// reads.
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
		TStruct struc = new TStruct("BlessCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field, and each block sets name, type and ID before
		// WriteFieldBegin.
		TField field = new TField();
		if (MaleMarryLisenceSprite != null && __isset.maleMarryLisenceSprite)
		{
			field.Name = "maleMarryLisenceSprite";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(MaleMarryLisenceSprite);
			oprot.WriteFieldEnd();
		}
		if (FemaleMarryLisenceSprite != null && __isset.femaleMarryLisenceSprite)
		{
			field.Name = "femaleMarryLisenceSprite";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(FemaleMarryLisenceSprite);
			oprot.WriteFieldEnd();
		}
		// Integers are written whenever flagged, so an explicit 0 is sent while an unset value is
		// left out.
		if (__isset.blessCostGold)
		{
			field.Name = "blessCostGold";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BlessCostGold);
			oprot.WriteFieldEnd();
		}
		if (__isset.blessValueDYN)
		{
			field.Name = "blessValueDYN";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BlessValueDYN);
			oprot.WriteFieldEnd();
		}
		if (__isset.blessThankingNumBer)
		{
			field.Name = "blessThankingNumBer";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BlessThankingNumBer);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
