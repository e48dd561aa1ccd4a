/*
 * Pairs a nested BuyItemInfos struct with a rank description string and moves both through a
 * Thrift protocol. Setters mark __isset, Read fills the fields by ID, and Write emits only fields
 * that are both flagged and non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class MusicRankPrize : TBase
	{
		private BuyItemInfos _buyItemInfos;
		private string _rankDesc;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool buyItemInfos;
			public bool rankDesc;
		}

		public BuyItemInfos BuyItemInfos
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

		public string RankDesc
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
						if (field.Type == TType.Struct)
						{
							// A fresh BuyItemInfos is created for each field 1. It reads its own
							// fields up to its own Stop marker, so the outer loop resumes at this
							// struct's next field header.
							BuyItemInfos = new BuyItemInfos();
							BuyItemInfos.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							RankDesc = iprot.ReadString();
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
			// Both fields are references, so each needs a value and a set flag. The nested struct
			// writes its own field stop inside this field.
			if (BuyItemInfos != null && __isset.buyItemInfos)
			{
				field.Name = "buyItemInfos";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				BuyItemInfos.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (RankDesc != null && __isset.rankDesc)
			{
				field.Name = "rankDesc";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(RankDesc);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
