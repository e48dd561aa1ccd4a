/*
 * Carries a stage point record of thirteen Thrift fields: six name strings, three enum values
 * stored as integers, a player count, a boolean and two more integers. Property setters record
 * presence in __isset. Write emits fields in ID order 1 to 13, leaving out any that were never
 * assigned and any of the six strings that is null. Read loops over incoming fields until the stop
 * marker and casts I32 values to the enum types without range checks. It reads the boolean with
 * ReadBool and skips unknown IDs or mismatched wire types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class StagePoint : TBase
{
	/// <summary>
	/// Six name fields with IDs 1 to 6; each is written only when it is both non-null and flagged.
	/// </summary>
	private string _pointName1;
	private string _pointName2;
	private string _pointName3;
	private string _pointName4;
	private string _pointName5;
	private string _pointName6;
	/// <summary>
	/// The three enum fields travel as I32 on the wire and are cast in both directions.
	/// </summary>
	private EStageType _stageType;
	private Legacy26.EGameModel _gameModel;
	private Legacy26.EPointType _pointType;
	private int _playerNumber;
	/// <summary>
	/// The only boolean field, sent with wire type Bool.
	/// </summary>
	private bool _isLovers;
	private int _firstPoint;
	private int _firstPoint2;

	/// <summary>
	/// Presence flags for all thirteen fields; a newly constructed instance has all of them false
	/// and writes only the stop marker.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool pointName1;
		public bool pointName2;
		public bool pointName3;
		public bool pointName4;
		public bool pointName5;
		public bool pointName6;
		public bool stageType;
		public bool gameModel;
		public bool pointType;
		public bool playerNumber;
		public bool isLovers;
		public bool firstPoint;
		public bool firstPoint2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StagePoint()
	{
	}

	public string PointName1
	{
		get { return _pointName1; }
		set { __isset.pointName1 = true; _pointName1 = value; }
	}

	public string PointName2
	{
		get { return _pointName2; }
		set { __isset.pointName2 = true; _pointName2 = value; }
	}

	public string PointName3
	{
		get { return _pointName3; }
		set { __isset.pointName3 = true; _pointName3 = value; }
	}

	public string PointName4
	{
		get { return _pointName4; }
		set { __isset.pointName4 = true; _pointName4 = value; }
	}

	public string PointName5
	{
		get { return _pointName5; }
		set { __isset.pointName5 = true; _pointName5 = value; }
	}

	public string PointName6
	{
		get { return _pointName6; }
		set { __isset.pointName6 = true; _pointName6 = value; }
	}

	public EStageType StageType
	{
		get { return _stageType; }
		set { __isset.stageType = true; _stageType = value; }
	}

	public Legacy26.EGameModel GameModel
	{
		get { return _gameModel; }
		set { __isset.gameModel = true; _gameModel = value; }
	}

	public Legacy26.EPointType PointType
	{
		get { return _pointType; }
		set { __isset.pointType = true; _pointType = value; }
	}

	public int PlayerNumber
	{
		get { return _playerNumber; }
		set { __isset.playerNumber = true; _playerNumber = value; }
	}

	public bool IsLovers
	{
		get { return _isLovers; }
		set { __isset.isLovers = true; _isLovers = value; }
	}

	public int FirstPoint
	{
		get { return _firstPoint; }
		set { __isset.firstPoint = true; _firstPoint = value; }
	}

	public int FirstPoint2
	{
		get { return _firstPoint2; }
		set { __isset.firstPoint2 = true; _firstPoint2 = value; }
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
			// Dispatch is by field ID, so fields may arrive in any order, and a repeated ID simply
			// overwrites the earlier value.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					PointName1 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					PointName2 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					PointName3 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					PointName4 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					PointName5 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					PointName6 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					StageType = (EStageType)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					// Any integer is accepted here; an undefined GameModel value is kept and later
					// written back by the (int) cast in Write.
					GameModel = (Legacy26.EGameModel)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					PointType = (Legacy26.EPointType)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					PlayerNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				// A field 11 with any type other than Bool, such as an integer, is skipped,
				// leaving IsLovers and its flag as they were.
				if (field.Type == TType.Bool)
				{
					IsLovers = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					FirstPoint = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					FirstPoint2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				// IDs outside 1 to 13 are skipped whole, whatever their type, including nested
				// structs and collections.
				break;
			}
			// Runs after every handled or skipped field, keeping the protocol's field begin and
			// end calls paired.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("StagePoint");
		oprot.WriteStructBegin(struc);
		// One descriptor object is reused for all thirteen fields; each block resets Name, Type
		// and ID before writing.
		TField field = new TField();
		// Null names are dropped even when flagged, so assigning null to a name removes it from
		// the output while its flag stays true.
		if (PointName1 != null && __isset.pointName1)
		{
			field.Name = "pointName1";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PointName1);
			oprot.WriteFieldEnd();
		}
		if (PointName2 != null && __isset.pointName2)
		{
			field.Name = "pointName2";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PointName2);
			oprot.WriteFieldEnd();
		}
		if (PointName3 != null && __isset.pointName3)
		{
			field.Name = "pointName3";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PointName3);
			oprot.WriteFieldEnd();
		}
		if (PointName4 != null && __isset.pointName4)
		{
			field.Name = "pointName4";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PointName4);
			oprot.WriteFieldEnd();
		}
		if (PointName5 != null && __isset.pointName5)
		{
			field.Name = "pointName5";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PointName5);
			oprot.WriteFieldEnd();
		}
		if (PointName6 != null && __isset.pointName6)
		{
			field.Name = "pointName6";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PointName6);
			oprot.WriteFieldEnd();
		}
		// From here on, the value-typed fields need only the flag, so an enum assigned its zero
		// value is still written.
		if (__isset.stageType)
		{
			field.Name = "stageType";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)StageType);
			oprot.WriteFieldEnd();
		}
		if (__isset.gameModel)
		{
			field.Name = "gameModel";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)GameModel);
			oprot.WriteFieldEnd();
		}
		if (__isset.pointType)
		{
			field.Name = "pointType";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)PointType);
			oprot.WriteFieldEnd();
		}
		if (__isset.playerNumber)
		{
			field.Name = "playerNumber";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PlayerNumber);
			oprot.WriteFieldEnd();
		}
		// Assigning false still emits field 11; only an unassigned IsLovers is omitted, and this
		// class's Read then leaves it at false with its flag clear.
		if (__isset.isLovers)
		{
			field.Name = "isLovers";
			field.Type = TType.Bool;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(IsLovers);
			oprot.WriteFieldEnd();
		}
		if (__isset.firstPoint)
		{
			field.Name = "firstPoint";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FirstPoint);
			oprot.WriteFieldEnd();
		}
		if (__isset.firstPoint2)
		{
			field.Name = "firstPoint2";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FirstPoint2);
			oprot.WriteFieldEnd();
		}
		// The stop marker is what ends the reader's field loop; without it, Read would go on
		// taking the bytes that follow as another field header.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
