using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// The prize of a range of ranks (StartRank to EndRank) in the guild task contribution ranking.
	/// </summary>
	[Serializable]
	public class GuildTaskContribRankPrize : TBase
	{
		private int _startRank;
		private int _endRank;
		private PrizeInfo _prizeInfo;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool startRank;
			public bool endRank;
			public bool prizeInfo;
		}

		public int StartRank
		{
			get
			{
				return this._startRank;
			}
			set
			{
				this.__isset.startRank = true;
				this._startRank = value;
			}
		}

		public int EndRank
		{
			get
			{
				return this._endRank;
			}
			set
			{
				this.__isset.endRank = true;
				this._endRank = value;
			}
		}

		public PrizeInfo PrizeInfo
		{
			get
			{
				return this._prizeInfo;
			}
			set
			{
				this.__isset.prizeInfo = true;
				this._prizeInfo = value;
			}
		}

		public GuildTaskContribRankPrize()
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
							StartRank = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							EndRank = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Struct)
						{
							PrizeInfo = new PrizeInfo();
							PrizeInfo.Read(iprot);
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
			TStruct struc = new TStruct("GuildTaskContribRankPrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.startRank)
			{
				field.Name = "startRank";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StartRank);
				oprot.WriteFieldEnd();
			}
			if (__isset.endRank)
			{
				field.Name = "endRank";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(EndRank);
				oprot.WriteFieldEnd();
			}
			if (__isset.prizeInfo && PrizeInfo != null)
			{
				field.Name = "prizeInfo";
				field.Type = TType.Struct;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				PrizeInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
