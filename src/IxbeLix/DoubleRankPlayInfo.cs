/*
 * Carries two 64-bit IDs under field IDs 1 and 2 and moves them through a Thrift protocol. Setters
 * raise the matching __isset flag, Read assigns through those setters, and Write sends only
 * flagged fields, so an unassigned ID is omitted rather than sent as 0.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class DoubleRankPlayInfo : TBase
	{
		private long _onRankFirstPlayerId;
		private long _onRankSecondPlayerId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool onRankFirstPlayerId;
			public bool onRankSecondPlayerId;
		}

		public long OnRankFirstPlayerId
		{
			get
			{
				return this._onRankFirstPlayerId;
			}
			set
			{
				this.__isset.onRankFirstPlayerId = true;
				this._onRankFirstPlayerId = value;
			}
		}

		public long OnRankSecondPlayerId
		{
			get
			{
				return this._onRankSecondPlayerId;
			}
			set
			{
				this.__isset.onRankSecondPlayerId = true;
				this._onRankSecondPlayerId = value;
			}
		}

		public DoubleRankPlayInfo()
		{
		}

		/// <summary>
		/// Fields with a mismatched type or an unknown ID are skipped. Values from an earlier Read
		/// on the same instance persist when a field is missing.
		/// </summary>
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
						if (field.Type == TType.I64)
						{
							OnRankFirstPlayerId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I64)
						{
							OnRankSecondPlayerId = iprot.ReadI64();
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
			TStruct struc = new TStruct("DoubleRankPlayInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both fields are value types, so only the flag decides whether they are written.
			// Assigning 0 still sends 0.
			if (__isset.onRankFirstPlayerId)
			{
				field.Name = "onRankFirstPlayerId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(OnRankFirstPlayerId);
				oprot.WriteFieldEnd();
			}
			if (__isset.onRankSecondPlayerId)
			{
				field.Name = "onRankSecondPlayerId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(OnRankSecondPlayerId);
				oprot.WriteFieldEnd();
			}
			// The Stop marker is what ends the loop in Read on the receiving side.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
