/*
 * Describes one prize field as a prize type, an ID and a parameter, and moves it to and from a
 * Thrift struct. The enum travels as a 32-bit integer: Write casts it to int and Read casts the
 * integer back without any range check. Setters flag fields present, Write sends flagged fields
 * only, and Read skips unknown IDs or mismatched wire types.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PrizeFieldInfo : TBase
	{
		private PrizeType _prizeType;
		private long _id;
		private long _param;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool prizeType;
			public bool id;
			public bool param;
		}

		public PrizeType PrizeType
		{
			get
			{
				return this._prizeType;
			}
			set
			{
				this.__isset.prizeType = true;
				this._prizeType = value;
			}
		}

		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this.__isset.id = true;
				this._id = value;
			}
		}

		public long Param
		{
			get
			{
				return this._param;
			}
			set
			{
				this.__isset.param = true;
				this._param = value;
			}
		}

		public PrizeFieldInfo()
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
							// The cast accepts any int, so a number with no named PrizeType member
							// is kept as that raw value and written back unchanged.
							PrizeType = (PrizeType)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I64)
						{
							Id = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I64)
						{
							Param = iprot.ReadI64();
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
			TStruct struc = new TStruct("PrizeFieldInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.prizeType)
			{
				field.Name = "prizeType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// Field 1 is declared I32 to match what Read expects; the numeric values of the
				// enum members are what go on the wire.
				oprot.WriteI32((int)PrizeType);
				oprot.WriteFieldEnd();
			}
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(Id);
				oprot.WriteFieldEnd();
			}
			if (__isset.param)
			{
				field.Name = "param";
				field.Type = TType.I64;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(Param);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
