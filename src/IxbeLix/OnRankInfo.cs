/*
 * Carries three ranking integers and reads or writes them as a Thrift struct with field ids 1 to
 * 3. Assigning any property marks it present, and only marked fields are serialized, so a fresh
 * instance writes just the struct begin, a stop marker and the struct end.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class OnRankInfo : TBase
	{
		private int _todayRank;
		private int _weekRank;
		private int _totalRank;
		/// <summary>
		/// Flags start false, and an explicitly assigned 0 is still written: TodayRank = 0 produces
		/// field 1 with value 0, while an unassigned TodayRank produces nothing.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool todayRank;
			public bool weekRank;
			public bool totalRank;
		}

		public int TodayRank
		{
			get
			{
				return this._todayRank;
			}
			set
			{
				this.__isset.todayRank = true;
				this._todayRank = value;
			}
		}

		public int WeekRank
		{
			get
			{
				return this._weekRank;
			}
			set
			{
				this.__isset.weekRank = true;
				this._weekRank = value;
			}
		}

		public int TotalRank
		{
			get
			{
				return this._totalRank;
			}
			set
			{
				this.__isset.totalRank = true;
				this._totalRank = value;
			}
		}

		public OnRankInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// The stop marker ends the loop; fields may arrive in any order because each is
				// dispatched by its id.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						// If this id arrives with a wire type other than I32, the value is skipped
						// rather than read, leaving the property and its flag untouched.
						if (field.Type == TType.I32)
						{
							TodayRank = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							WeekRank = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							TotalRank = iprot.ReadI32();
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

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("OnRankInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.todayRank)
			{
				field.Name = "todayRank";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TodayRank);
				oprot.WriteFieldEnd();
			}
			if (__isset.weekRank)
			{
				field.Name = "weekRank";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(WeekRank);
				oprot.WriteFieldEnd();
			}
			if (__isset.totalRank)
			{
				field.Name = "totalRank";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TotalRank);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
