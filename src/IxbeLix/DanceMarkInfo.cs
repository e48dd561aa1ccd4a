/*
 * Carries fifteen optional Thrift fields, IDs 1 to 15: mark, rank and grade integers, name and
 * location strings, latitude and longitude doubles, a nested PlayerBaseInfo, and seven counters.
 * Every property setter raises its own __isset flag. Read takes incoming fields in any order,
 * routes each one by ID through those setters, and skips wrong types or unknown IDs. Write walks
 * IDs 1 to 15 in order and emits only flagged fields; the two strings and the nested struct must
 * also be non-null to be written.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class DanceMarkInfo : TBase
	{
		private int _mark;
		private int _rank;
		private int _grade;
		private string _name;
		private string _location;
		private double _latitude;
		private double _longitude;
		private PlayerBaseInfo _playerBaseInfo;
		private int _goodCount;
		private int _greatCount;
		private int _perfectCount;
		private int _maxCombo;
		private int _maxPerfectCombo;
		private int _missCount;
		private int _masterPerfectCount;
		/// <summary>
		/// Fifteen presence flags, one per field. They start false and only the setters raise them,
		/// so a caller must assign through the properties for a value to be sent.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool mark;
			public bool rank;
			public bool grade;
			public bool name;
			public bool location;
			public bool latitude;
			public bool longitude;
			public bool playerBaseInfo;
			public bool goodCount;
			public bool greatCount;
			public bool perfectCount;
			public bool maxCombo;
			public bool maxPerfectCombo;
			public bool missCount;
			public bool masterPerfectCount;
		}

		public int Mark
		{
			get
			{
				return this._mark;
			}
			set
			{
				this.__isset.mark = true;
				this._mark = value;
			}
		}

		public int Rank
		{
			get
			{
				return this._rank;
			}
			set
			{
				this.__isset.rank = true;
				this._rank = value;
			}
		}

		public int Grade
		{
			get
			{
				return this._grade;
			}
			set
			{
				this.__isset.grade = true;
				this._grade = value;
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				// Assigning null raises the flag, but Write still drops the field, so null and
				// never-set look the same to the receiver.
				this.__isset.name = true;
				this._name = value;
			}
		}

		public string Location
		{
			get
			{
				return this._location;
			}
			set
			{
				this.__isset.location = true;
				this._location = value;
			}
		}

		/// <summary>
		/// Doubles are sent as they are held, and nothing here checks a range such as -90 to 90, so
		/// a latitude of 95.0 is written and read back unchanged.
		/// </summary>
		public double Latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				this.__isset.latitude = true;
				this._latitude = value;
			}
		}

		public double Longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				this.__isset.longitude = true;
				this._longitude = value;
			}
		}

		public PlayerBaseInfo PlayerBaseInfo
		{
			get
			{
				return this._playerBaseInfo;
			}
			set
			{
				this.__isset.playerBaseInfo = true;
				this._playerBaseInfo = value;
			}
		}

		public int GoodCount
		{
			get
			{
				return this._goodCount;
			}
			set
			{
				this.__isset.goodCount = true;
				this._goodCount = value;
			}
		}

		public int GreatCount
		{
			get
			{
				return this._greatCount;
			}
			set
			{
				this.__isset.greatCount = true;
				this._greatCount = value;
			}
		}

		public int PerfectCount
		{
			get
			{
				return this._perfectCount;
			}
			set
			{
				this.__isset.perfectCount = true;
				this._perfectCount = value;
			}
		}

		public int MaxCombo
		{
			get
			{
				return this._maxCombo;
			}
			set
			{
				this.__isset.maxCombo = true;
				this._maxCombo = value;
			}
		}

		public int MaxPerfectCombo
		{
			get
			{
				return this._maxPerfectCombo;
			}
			set
			{
				this.__isset.maxPerfectCombo = true;
				this._maxPerfectCombo = value;
			}
		}

		public int MissCount
		{
			get
			{
				return this._missCount;
			}
			set
			{
				this.__isset.missCount = true;
				this._missCount = value;
			}
		}

		public int MasterPerfectCount
		{
			get
			{
				return this._masterPerfectCount;
			}
			set
			{
				this.__isset.masterPerfectCount = true;
				this._masterPerfectCount = value;
			}
		}

		public DanceMarkInfo()
		{
		}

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
							// Mark, rank and grade are stored as received with no bounds check, so
							// negative values pass through.
							Mark = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Rank = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							Grade = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String)
						{
							// A String-typed field 4 replaces Name. A Name absent from the stream
							// keeps its earlier value and flag, since Read clears nothing.
							Name = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String)
						{
							Location = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						// Latitude and longitude must both arrive as Double. If a peer sends them
						// as I32, they are skipped, and on a fresh object the properties stay at
						// 0.0 with their flags down.
						if (field.Type == TType.Double)
						{
							Latitude = iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.Double)
						{
							Longitude = iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.Struct)
						{
							// The nested PlayerBaseInfo reads its own fields and its own Stop
							// marker. When its Read returns, the stream sits at the next field
							// header of this struct.
							PlayerBaseInfo = new PlayerBaseInfo();
							PlayerBaseInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							GoodCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.I32)
						{
							GreatCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.I32)
						{
							PerfectCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.I32)
						{
							MaxCombo = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.I32)
						{
							// MaxPerfectCombo and MaxCombo are independent fields; nothing here
							// ties one to the other or to the hit counts.
							MaxPerfectCombo = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 14:
						if (field.Type == TType.I32)
						{
							MissCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 15:
						if (field.Type == TType.I32)
						{
							MasterPerfectCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						// Any ID outside 1 to 15, such as 16, is skipped whole, including any
						// nested lists or structs, so later fields still line up.
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("DanceMarkInfo");
			oprot.WriteStructBegin(struc);
			// A single TField is reused for all fifteen blocks. Each block overwrites Name, Type
			// and ID, so the blocks can be reordered without stale values leaking into a header.
			TField field = new TField();
			if (__isset.mark)
			{
				field.Name = "mark";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Mark);
				oprot.WriteFieldEnd();
			}
			if (__isset.rank)
			{
				field.Name = "rank";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Rank);
				oprot.WriteFieldEnd();
			}
			if (__isset.grade)
			{
				field.Name = "grade";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Grade);
				oprot.WriteFieldEnd();
			}
			// Both checks are needed: the flag shows a value was assigned, and the null test keeps
			// WriteString from being handed null.
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			if (Location != null && __isset.location)
			{
				field.Name = "location";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Location);
				oprot.WriteFieldEnd();
			}
			if (__isset.latitude)
			{
				field.Name = "latitude";
				field.Type = TType.Double;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Latitude);
				oprot.WriteFieldEnd();
			}
			if (__isset.longitude)
			{
				field.Name = "longitude";
				field.Type = TType.Double;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Longitude);
				oprot.WriteFieldEnd();
			}
			// The nested struct is written between this field's begin and end. If
			// PlayerBaseInfo.Write throws, nothing here closes the field or the outer struct.
			if (PlayerBaseInfo != null && __isset.playerBaseInfo)
			{
				field.Name = "playerBaseInfo";
				field.Type = TType.Struct;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				PlayerBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// Counters go out in ID order 9 to 15. For example, if perfectCount and missCount are
			// the only counters flagged, that stretch of the stream holds fields 11 and 14.
			if (__isset.goodCount)
			{
				field.Name = "goodCount";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GoodCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.greatCount)
			{
				field.Name = "greatCount";
				field.Type = TType.I32;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GreatCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.perfectCount)
			{
				field.Name = "perfectCount";
				field.Type = TType.I32;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PerfectCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.maxCombo)
			{
				field.Name = "maxCombo";
				field.Type = TType.I32;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaxCombo);
				oprot.WriteFieldEnd();
			}
			if (__isset.maxPerfectCombo)
			{
				field.Name = "maxPerfectCombo";
				field.Type = TType.I32;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaxPerfectCombo);
				oprot.WriteFieldEnd();
			}
			if (__isset.missCount)
			{
				field.Name = "missCount";
				field.Type = TType.I32;
				field.ID = 14;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MissCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.masterPerfectCount)
			{
				field.Name = "masterPerfectCount";
				field.Type = TType.I32;
				field.ID = 15;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MasterPerfectCount);
				oprot.WriteFieldEnd();
			}
			// The Stop marker is written even when no flag is raised, and it is what ends the loop
			// in Read on the receiving side.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
