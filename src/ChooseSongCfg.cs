/*
 * Holds six 32-bit integer song-choice settings and moves them to and from a Thrift protocol
 * stream. Each property setter raises a matching flag in __isset. Read fills the properties
 * through those setters, and Write emits only the flagged fields, so a value crosses the wire only
 * if it was assigned or read. Field IDs 1 to 6 are the wire contract: Read and Write must agree on
 * them, and so must the other side.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ChooseSongCfg : TBase
{
	/// <summary>
	/// Backing fields start at 0, and the getters return 0 whether or not a field was ever set, so
	/// callers must check __isset to tell an absent field from a real zero.
	/// </summary>
	private int _songUpGoldType;
	private int _songUpGoldRatio;
	private int _songConsumeCurrencyNumber;
	private int _danceMovesModel;
	private int _danceMovesDifficulty;
	private int _songConsumeCurrencyType;

	/// <summary>
	/// A flag turns true on any assignment, including 0. Write checks these flags, not the values,
	/// so an explicit 0 is sent while a never-set field is omitted.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool songUpGoldType;
		public bool songUpGoldRatio;
		public bool songConsumeCurrencyNumber;
		public bool danceMovesModel;
		public bool danceMovesDifficulty;
		public bool songConsumeCurrencyType;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ChooseSongCfg()
	{
	}

	public int SongUpGoldType
	{
		get { return _songUpGoldType; }
		set { __isset.songUpGoldType = true; _songUpGoldType = value; }
	}

	public int SongUpGoldRatio
	{
		get { return _songUpGoldRatio; }
		set { __isset.songUpGoldRatio = true; _songUpGoldRatio = value; }
	}

	public int SongConsumeCurrencyNumber
	{
		get { return _songConsumeCurrencyNumber; }
		set { __isset.songConsumeCurrencyNumber = true; _songConsumeCurrencyNumber = value; }
	}

	public int DanceMovesModel
	{
		get { return _danceMovesModel; }
		set { __isset.danceMovesModel = true; _danceMovesModel = value; }
	}

	public int DanceMovesDifficulty
	{
		get { return _danceMovesDifficulty; }
		set { __isset.danceMovesDifficulty = true; _danceMovesDifficulty = value; }
	}

	public int SongConsumeCurrencyType
	{
		get { return _songConsumeCurrencyType; }
		set { __isset.songConsumeCurrencyType = true; _songConsumeCurrencyType = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Fields may arrive in any order, and the loop ends only at the Stop marker. A repeated ID
		// overwrites the earlier value. Flags of fields absent from the stream are not cleared, so
		// a reused instance keeps its old values for them.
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
				// A known ID sent with a type other than I32 is skipped, not read, which leaves
				// that property and its flag unchanged.
				if (field.Type == TType.I32)
				{
					SongUpGoldType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SongUpGoldRatio = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					SongConsumeCurrencyNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					DanceMovesModel = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					DanceMovesDifficulty = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					SongConsumeCurrencyType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped whole, so a sender with extra fields can still be read.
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
		TStruct struc = new TStruct("ChooseSongCfg");
		oprot.WriteStructBegin(struc);
		// One TField instance is reused, and its name, type and ID are overwritten before each
		// WriteFieldBegin.
		TField field = new TField();
		if (__isset.songUpGoldType)
		{
			field.Name = "songUpGoldType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SongUpGoldType);
			oprot.WriteFieldEnd();
		}
		if (__isset.songUpGoldRatio)
		{
			field.Name = "songUpGoldRatio";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SongUpGoldRatio);
			oprot.WriteFieldEnd();
		}
		if (__isset.songConsumeCurrencyNumber)
		{
			field.Name = "songConsumeCurrencyNumber";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SongConsumeCurrencyNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.danceMovesModel)
		{
			field.Name = "danceMovesModel";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DanceMovesModel);
			oprot.WriteFieldEnd();
		}
		if (__isset.danceMovesDifficulty)
		{
			field.Name = "danceMovesDifficulty";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DanceMovesDifficulty);
			oprot.WriteFieldEnd();
		}
		if (__isset.songConsumeCurrencyType)
		{
			field.Name = "songConsumeCurrencyType";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SongConsumeCurrencyType);
			oprot.WriteFieldEnd();
		}
		// The Stop marker is what ends the reader's loop on the other side.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
