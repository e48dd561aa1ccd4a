/*
 * Holds a character ID, a player name and a bet count, and moves them through a Thrift protocol as
 * fields 1 (I64), 2 (String) and 3 (I32). Setters raise per-field flags. Write emits only flagged
 * fields, and the name only when it is also not null. Read fills fields by ID until the stop
 * marker, skipping unknown IDs and mismatched wire types.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class DeposerDetail : TBase
	{
		private long _charId;
		private string _playerName;
		private int _betTimes;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool playerName;
			public bool betTimes;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public string PlayerName
		{
			get
			{
				return this._playerName;
			}
			set
			{
				this.__isset.playerName = true;
				this._playerName = value;
			}
		}

		public int BetTimes
		{
			get
			{
				return this._betTimes;
			}
			set
			{
				this.__isset.betTimes = true;
				this._betTimes = value;
			}
		}

		public DeposerDetail()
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
				// A field whose ID is known but whose wire type differs, say field 3 sent as I64,
				// is skipped whole, so BetTimes keeps its prior value and flag.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I64)
						{
							CharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							PlayerName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							BetTimes = iprot.ReadI32();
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
			TStruct struc = new TStruct("DeposerDetail");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The flag, not the value, decides output: CharId explicitly set to 0 is written,
			// while a never-set CharId is left out even though it also reads as 0.
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			if (PlayerName != null && __isset.playerName)
			{
				field.Name = "playerName";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(PlayerName);
				oprot.WriteFieldEnd();
			}
			if (__isset.betTimes)
			{
				field.Name = "betTimes";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BetTimes);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
