/*
 * Carries one prize-progress entry as Thrift fields 1 to 4: an id, a status byte, a target value
 * and a nested PrizeInfo. Setters mark the matching __isset flag. Write sends only flagged fields,
 * and the nested prize is sent only if its reference is also non-null. Read dispatches on field ID
 * and wire type and skips anything unknown or mistyped.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class RecommendPrizeStatus : TBase
	{
		private int _id;
		private byte _status;
		private short _targetVal;
		private PrizeInfo _prizes;

		/// <summary> 推荐奖励状态: 进行中, 已达成可领取, 已领取 </summary>
		public enum RecommendPrizeStatusState
		{
			RC_PS_ING = 0,
			RC_PS_Gotten = 1,
			RC_PS_Closed = 2,
		}

		/// <summary>
		/// Flags default to false, so a freshly constructed instance writes an empty struct that
		/// holds only the stop marker.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool id;
			public bool status;
			public bool targetVal;
			public bool prizes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RecommendPrizeStatus()
		{
		}

		public int Id
		{
			get { return _id; }
			set { __isset.id = true; _id = value; }
		}

		/// <summary>
		/// Kept as a raw byte: Read stores any value from the wire, such as 7, without checking it
		/// against RecommendPrizeStatusState.
		/// </summary>
		public byte Status
		{
			get { return _status; }
			set { __isset.status = true; _status = value; }
		}

		public short TargetVal
		{
			get { return _targetVal; }
			set { __isset.targetVal = true; _targetVal = value; }
		}

		public PrizeInfo Prizes
		{
			get { return _prizes; }
			set { __isset.prizes = true; _prizes = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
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
						Id = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.Byte)
					{
						Status = iprot.ReadByte();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.I16)
					{
						TargetVal = iprot.ReadI16();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.Struct)
					{
						// Prizes is set, which raises its flag, before the nested Read runs; if
						// that Read throws, the partly filled PrizeInfo stays attached.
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("RecommendPrizeStatus");
			oprot.WriteStructBegin(struc);
			// One TField is reused for every field, and each block overwrites Name, Type and ID
			// before WriteFieldBegin.
			TField field = new TField();
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Id);
				oprot.WriteFieldEnd();
			}
			if (__isset.status)
			{
				field.Name = "status";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Status);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetVal)
			{
				field.Name = "targetVal";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(TargetVal);
				oprot.WriteFieldEnd();
			}
			// Both checks are needed because the flag is true even after Prizes was explicitly set
			// to null, and calling Write on that null would throw.
			if (__isset.prizes && Prizes != null)
			{
				field.Name = "prizes";
				field.Type = TType.Struct;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				Prizes.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
