using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class MusicRankPrize : TBase
	{
		private int _buyItemInfos;
		private int _rankDesc;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool buyItemInfos;
			public bool rankDesc;
		}

		public int BuyItemInfos
		{
			get
			{
				return this._buyItemInfos;
			}
			set
			{
				this.__isset.buyItemInfos = true;
				this._buyItemInfos = value;
			}
		}

		public int RankDesc
		{
			get
			{
				return this._rankDesc;
			}
			set
			{
				this.__isset.rankDesc = true;
				this._rankDesc = value;
			}
		}

		public MusicRankPrize()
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
							BuyItemInfos = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							RankDesc = iprot.ReadI32();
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
			TStruct struc = new TStruct("MusicRankPrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.buyItemInfos)
			{
				field.Name = "buyItemInfos";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BuyItemInfos);
				oprot.WriteFieldEnd();
			}
			if (__isset.rankDesc)
			{
				field.Name = "rankDesc";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RankDesc);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
