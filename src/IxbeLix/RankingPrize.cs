/*
 * Describes a prize band by a top rank, a bottom rank and a nested PrizeInfo, and reads or writes
 * it as a Thrift struct. Property setters flag presence in __isset, and Write sends the flagged
 * fields in ID order 1 to 3. Read assigns through the setters and hands the nested prize to
 * PrizeInfo's own Read, just as Write hands it to PrizeInfo's Write.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class RankingPrize : TBase
	{
		/// <summary>
		/// No ordering between TopRank and BottomRank is checked here. Both values pass through
		/// exactly as they are read or assigned.
		/// </summary>
		private int _topRank;
		private int _bottomRank;
		private PrizeInfo _prizes;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool topRank;
			public bool bottomRank;
			public bool prizes;
		}

		public int TopRank
		{
			get
			{
				return this._topRank;
			}
			set
			{
				this.__isset.topRank = true;
				this._topRank = value;
			}
		}

		public int BottomRank
		{
			get
			{
				return this._bottomRank;
			}
			set
			{
				this.__isset.bottomRank = true;
				this._bottomRank = value;
			}
		}

		public PrizeInfo Prizes
		{
			get
			{
				return this._prizes;
			}
			set
			{
				this.__isset.prizes = true;
				this._prizes = value;
			}
		}

		public RankingPrize()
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
							TopRank = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							BottomRank = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Struct)
						{
							// A new PrizeInfo is created on each read, so an object read twice
							// ends up with the second prize, not a merge of the two.
							Prizes = new PrizeInfo();
							Prizes.Read(iprot);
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
			TStruct struc = new TStruct("RankingPrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.topRank)
			{
				field.Name = "topRank";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TopRank);
				oprot.WriteFieldEnd();
			}
			if (__isset.bottomRank)
			{
				field.Name = "bottomRank";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BottomRank);
				oprot.WriteFieldEnd();
			}
			// A prize that is flagged as set but assigned null is omitted entirely rather than
			// written as an empty struct.
			if (Prizes != null && __isset.prizes)
			{
				field.Name = "prizes";
				field.Type = TType.Struct;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				Prizes.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
