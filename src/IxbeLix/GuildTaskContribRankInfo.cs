/*
 * Holds one player's entry in a contribution ranking as a Thrift struct, with a nested player
 * record under field 1 and a 32-bit rate under field 2. Each setter raises the matching flag in
 * __isset. Read fills the object through those setters, and Write emits only flagged fields, so a
 * value counts as present only after it has been assigned or read.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class GuildTaskContribRankInfo : TBase
	{
		private PlayerBaseInfo _player;
		private int _contribRate;
		/// <summary>
		/// Records which fields were assigned. Read never clears it, so reading into a reused
		/// object keeps earlier values for any field the stream omits.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool player;
			public bool contribRate;
		}

		public PlayerBaseInfo Player
		{
			get
			{
				return this._player;
			}
			set
			{
				this.__isset.player = true;
				this._player = value;
			}
		}

		public int ContribRate
		{
			get
			{
				return this._contribRate;
			}
			set
			{
				this.__isset.contribRate = true;
				this._contribRate = value;
			}
		}

		public GuildTaskContribRankInfo()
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
						// Only a Struct-typed field 1 is read. Any other wire type is skipped, and
						// Player keeps its prior value and flag.
						if (field.Type == TType.Struct)
						{
							Player = new PlayerBaseInfo();
							Player.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ContribRate = iprot.ReadI32();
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
			TStruct struc = new TStruct("GuildTaskContribRankInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A player that is flagged but null is left out rather than written as an empty
			// struct.
			if (Player != null && __isset.player)
			{
				field.Name = "player";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				Player.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.contribRate)
			{
				field.Name = "contribRate";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ContribRate);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
