/*
 * Holds four 32-bit search settings that are read from and written to a Thrift protocol. Each
 * property setter raises a matching flag in __isset. Read sets values only through these setters,
 * and Write emits only flagged fields, so a field absent from the input stays unflagged and is
 * left out on write. Field IDs 1 to 4 tie each value to its place on the wire.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SearchCfg : TBase
{
	private int _searchNumber;
	private int _searchIntervalTime;
	private int _searchNameIDLong;
	private int _shakeSearchTime;

	/// <summary>
	/// Records which fields have been assigned. A field holding zero is still written when its flag
	/// is set, and a field that was never assigned is not written.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool searchNumber;
		public bool searchIntervalTime;
		public bool searchNameIDLong;
		public bool shakeSearchTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SearchCfg()
	{
	}

	public int SearchNumber
	{
		get { return _searchNumber; }
		set { __isset.searchNumber = true; _searchNumber = value; }
	}

	public int SearchIntervalTime
	{
		get { return _searchIntervalTime; }
		set { __isset.searchIntervalTime = true; _searchIntervalTime = value; }
	}

	public int SearchNameIDLong
	{
		get { return _searchNameIDLong; }
		set { __isset.searchNameIDLong = true; _searchNameIDLong = value; }
	}

	public int ShakeSearchTime
	{
		get { return _shakeSearchTime; }
		set { __isset.shakeSearchTime = true; _shakeSearchTime = value; }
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
				// A field with the expected ID but another wire type is skipped rather than read,
				// so the property keeps its previous value and flag.
				if (field.Type == TType.I32)
				{
					SearchNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SearchIntervalTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					SearchNameIDLong = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					ShakeSearchTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Unknown IDs are skipped, so data carrying extra fields still parses.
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
		TStruct struc = new TStruct("SearchCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every written field, and each block sets name, type and ID
		// before WriteFieldBegin.
		TField field = new TField();
		if (__isset.searchNumber)
		{
			field.Name = "searchNumber";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SearchNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.searchIntervalTime)
		{
			field.Name = "searchIntervalTime";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SearchIntervalTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.searchNameIDLong)
		{
			field.Name = "searchNameIDLong";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SearchNameIDLong);
			oprot.WriteFieldEnd();
		}
		if (__isset.shakeSearchTime)
		{
			field.Name = "shakeSearchTime";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShakeSearchTime);
			oprot.WriteFieldEnd();
		}
		// The Stop marker ends the field list, and Read relies on it to leave its loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
