/*
 * Pairs a player's PlayerBaseInfo with a maximum score and moves both through a Thrift protocol.
 * Setters mark __isset, Read fills fields 1 and 2 by ID, and Write emits only the flagged ones.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class MusicRecordInfo : TBase
	{
		private PlayerBaseInfo _playerBaseInfo;
		private int _maxScore;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool playerBaseInfo;
			public bool maxScore;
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

		public int MaxScore
		{
			get
			{
				return this._maxScore;
			}
			set
			{
				this.__isset.maxScore = true;
				this._maxScore = value;
			}
		}

		public MusicRecordInfo()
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
							// A new PlayerBaseInfo replaces any previous one. It consumes its
							// nested struct up to its own Stop marker before this loop reads the
							// next field header.
							PlayerBaseInfo = new PlayerBaseInfo();
							PlayerBaseInfo.Read(iprot);
						}
						else
						{
							// A field 1 that is not a struct is skipped whole, leaving
							// PlayerBaseInfo and its flag unchanged.
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							MaxScore = iprot.ReadI32();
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
			TStruct struc = new TStruct("MusicRecordInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (PlayerBaseInfo != null && __isset.playerBaseInfo)
			{
				field.Name = "playerBaseInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PlayerBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// MaxScore needs only its flag. A score of 0 set through the property is written,
			// while an unset score is omitted.
			if (__isset.maxScore)
			{
				field.Name = "maxScore";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaxScore);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
