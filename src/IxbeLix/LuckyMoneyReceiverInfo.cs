/*
 * Describes one receiver record, made of a nested PlayerBaseInfo, a 32-bit amount, a 64-bit time
 * value and a flag, under Thrift field IDs 1 to 4. Read hands field 1 to PlayerBaseInfo.Read on
 * the same protocol, so the nested struct is consumed inline. Write calls PlayerBaseInfo.Write
 * between this field's begin and end markers. Setters flag presence in __isset, and Write sends
 * only flagged members, with Info also required to be non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class LuckyMoneyReceiverInfo : TBase
	{
		private PlayerBaseInfo _info;
		private int _receiveAmount;
		private long _receiveTime;
		private bool _isBestLuck;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool info;
			public bool receiveAmount;
			public bool receiveTime;
			public bool isBestLuck;
		}

		public PlayerBaseInfo Info
		{
			get
			{
				return this._info;
			}
			set
			{
				this.__isset.info = true;
				this._info = value;
			}
		}

		public int ReceiveAmount
		{
			get
			{
				return this._receiveAmount;
			}
			set
			{
				this.__isset.receiveAmount = true;
				this._receiveAmount = value;
			}
		}

		public long ReceiveTime
		{
			get
			{
				return this._receiveTime;
			}
			set
			{
				this.__isset.receiveTime = true;
				this._receiveTime = value;
			}
		}

		public bool IsBestLuck
		{
			get
			{
				return this._isBestLuck;
			}
			set
			{
				this.__isset.isBestLuck = true;
				this._isBestLuck = value;
			}
		}

		public LuckyMoneyReceiverInfo()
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
							// A new PlayerBaseInfo is created each time field 1 arrives and is
							// assigned before its Read runs. If that nested read throws, Info is
							// already set and flagged but only partly filled.
							Info = new PlayerBaseInfo();
							Info.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ReceiveAmount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						// Field 3 must be I64. Any other type is skipped so the stream stays
						// aligned, and ReceiveTime keeps its earlier value.
						if (field.Type == TType.I64)
						{
							ReceiveTime = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Bool)
						{
							IsBestLuck = iprot.ReadBool();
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
			TStruct struc = new TStruct("LuckyMoneyReceiverInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The flag alone only shows that Info was assigned, not that it holds an object. The
			// null check stops an assigned null from being dereferenced.
			if (Info != null && __isset.info)
			{
				field.Name = "info";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				Info.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.receiveAmount)
			{
				field.Name = "receiveAmount";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ReceiveAmount);
				oprot.WriteFieldEnd();
			}
			if (__isset.receiveTime)
			{
				field.Name = "receiveTime";
				field.Type = TType.I64;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(ReceiveTime);
				oprot.WriteFieldEnd();
			}
			// A false IsBestLuck is still written when its flag is set, so a reader can tell a
			// sent false from a missing field.
			if (__isset.isBestLuck)
			{
				field.Name = "isBestLuck";
				field.Type = TType.Bool;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsBestLuck);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
