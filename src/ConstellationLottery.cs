/*
 * Holds lottery settings as a Thrift struct. It has a key item ID, a list of award IDs, and five
 * further integer settings, under wire IDs 1 to 7. Setters raise the matching __isset flag. Read
 * assigns the known IDs when the wire type matches and skips everything else. Write emits only
 * flagged fields in ID order; the list field also requires a non-null value. Its list read differs
 * from the other structs here: it assigns a new list to the property before filling it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ConstellationLottery : TBase
{
	private int _lotteryKeyItemId;
	private List<int> _lotteryPlateConstellation_AwardID;
	private int _starNumber;
	private int _activePreviousNumber;
	private int _activeNextNumber;
	private int _lotteryAutoStopTime;
	private int _lotteryContinuousPlayNumber;

	/// <summary>
	/// Flags are raised by setters only; adding to the existing list through the getter leaves the
	/// flag unchanged.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool lotteryKeyItemId;
		public bool lotteryPlateConstellation_AwardID;
		public bool starNumber;
		public bool activePreviousNumber;
		public bool activeNextNumber;
		public bool lotteryAutoStopTime;
		public bool lotteryContinuousPlayNumber;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ConstellationLottery()
	{
	}

	public int LotteryKeyItemId
	{
		get { return _lotteryKeyItemId; }
		set { __isset.lotteryKeyItemId = true; _lotteryKeyItemId = value; }
	}

	public List<int> LotteryPlateConstellation_AwardID
	{
		get { return _lotteryPlateConstellation_AwardID; }
		set { __isset.lotteryPlateConstellation_AwardID = true; _lotteryPlateConstellation_AwardID = value; }
	}

	public int StarNumber
	{
		get { return _starNumber; }
		set { __isset.starNumber = true; _starNumber = value; }
	}

	public int ActivePreviousNumber
	{
		get { return _activePreviousNumber; }
		set { __isset.activePreviousNumber = true; _activePreviousNumber = value; }
	}

	public int ActiveNextNumber
	{
		get { return _activeNextNumber; }
		set { __isset.activeNextNumber = true; _activeNextNumber = value; }
	}

	public int LotteryAutoStopTime
	{
		get { return _lotteryAutoStopTime; }
		set { __isset.lotteryAutoStopTime = true; _lotteryAutoStopTime = value; }
	}

	public int LotteryContinuousPlayNumber
	{
		get { return _lotteryContinuousPlayNumber; }
		set { __isset.lotteryContinuousPlayNumber = true; _lotteryContinuousPlayNumber = value; }
	}

	/// <summary>
	/// Reads one struct. Repeated IDs overwrite earlier values, and unknown IDs or mismatched types
	/// are skipped.
	/// </summary>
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
					LotteryKeyItemId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					// The new list is assigned before any element is read, so the flag is raised
					// and the old list dropped at once. If a read fails partway, the property
					// keeps only the elements read so far.
					LotteryPlateConstellation_AwardID = new List<int>();
					TList _list0 = iprot.ReadListBegin();
					// The loop runs exactly the count announced in the list header; a count of 0
					// leaves an empty, flagged list.
					for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
					{
						int _elem0;
						_elem0 = iprot.ReadI32();
						LotteryPlateConstellation_AwardID.Add(_elem0);
					}
					iprot.ReadListEnd();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					StarNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					ActivePreviousNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					ActiveNextNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					LotteryAutoStopTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					LotteryContinuousPlayNumber = iprot.ReadI32();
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
			// Balances every ReadFieldBegin, whether the field was used or skipped.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Writes flagged fields in ID order. A flagged list that is null is omitted rather than
	/// written as empty.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("ConstellationLottery");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.lotteryKeyItemId)
		{
			field.Name = "lotteryKeyItemId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LotteryKeyItemId);
			oprot.WriteFieldEnd();
		}
		// The flag is checked first, then null, so a flagged null list is never dereferenced.
		if (__isset.lotteryPlateConstellation_AwardID && LotteryPlateConstellation_AwardID != null)
		{
			field.Name = "lotteryPlateConstellation_AwardID";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// The header carries I32 as the element type and the current count, and each ID is
			// then written raw with WriteI32.
			oprot.WriteListBegin(new TList(TType.I32, LotteryPlateConstellation_AwardID.Count));
			foreach (int _iter0 in LotteryPlateConstellation_AwardID)
			{
				oprot.WriteI32(_iter0);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.starNumber)
		{
			field.Name = "starNumber";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StarNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.activePreviousNumber)
		{
			field.Name = "activePreviousNumber";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActivePreviousNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.activeNextNumber)
		{
			field.Name = "activeNextNumber";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActiveNextNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.lotteryAutoStopTime)
		{
			field.Name = "lotteryAutoStopTime";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LotteryAutoStopTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.lotteryContinuousPlayNumber)
		{
			field.Name = "lotteryContinuousPlayNumber";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LotteryContinuousPlayNumber);
			oprot.WriteFieldEnd();
		}
		// The stop marker closes the field sequence for the reader.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
