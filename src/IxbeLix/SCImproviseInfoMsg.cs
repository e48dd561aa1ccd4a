/*
 * Decodes six scalar fields of a Thrift struct: a 16-bit count, a byte status and four 32-bit
 * integers. Read matches each field by ID and expected wire type, then stores it through a
 * property whose setter records its arrival in __isset. Values missing from the stream keep their
 * default of 0 with the flag false, so __isset, not the value, tells a sent 0 from a missing
 * field.
 */
namespace IxbeLix
{
	[System.Serializable] 
	public class SCImproviseInfoMsg : Thrift.Protocol.TBase
	{
		private short _dailyLeftPlayCount;
		private int _randTaskId;
		private byte _finishStatus;
		private int _perfPrizeCoupon;
		private int _starLightLvlPrizeCoupon;
		private int _perfCoupon;
		
		public SCImproviseInfoMsg()
		{
		}
		
		public short DailyLeftPlayCount
		{
			get
			{
				return this._dailyLeftPlayCount;
			}
			set
			{
				// The flag is set here rather than in Read, so code that assigns the property by
				// hand also counts as having set it.
				this.__isset.dailyLeftPlayCount = true;
				this._dailyLeftPlayCount = value;
			}
		}
		
		public int RandTaskId
		{
			get
			{
				return this._randTaskId;
			}
			set
			{
				this.__isset.randTaskId = true;
				this._randTaskId = value;
			}
		}
		
		public byte FinishStatus
		{
			get
			{
				return this._finishStatus;
			}
			set
			{
				this.__isset.finishStatus = true;
				this._finishStatus = value;
			}
		}
		
		public int PerfPrizeCoupon
		{
			get
			{
				return this._perfPrizeCoupon;
			}
			set
			{
				this.__isset.perfPrizeCoupon = true;
				this._perfPrizeCoupon = value;
			}
		}
		
		public int StarLightLvlPrizeCoupon
		{
			get
			{
				return this._starLightLvlPrizeCoupon;
			}
			set
			{
				this.__isset.starLightLvlPrizeCoupon = true;
				this._starLightLvlPrizeCoupon = value;
			}
		}
		
		public int PerfCoupon
		{
			get
			{
				return this._perfCoupon;
			}
			set
			{
				this.__isset.perfCoupon = true;
				this._perfCoupon = value;
			}
		}
		/// <summary>
		/// One bool per field, all false on a new instance. Read never resets them, so reusing an
		/// instance across messages carries over flags from earlier reads.
		/// </summary>
		public Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool dailyLeftPlayCount;
			public bool randTaskId;
			public bool finishStatus;
			public bool perfPrizeCoupon;
			public bool starLightLvlPrizeCoupon;
			public bool perfCoupon;
		}
		
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			Thrift.Protocol.TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if( field.Type == Thrift.Protocol.TType.Stop )
				{
					break;
				}
				// Fields may arrive in any order. Each case checks the exact type its property
				// needs, for example I16 for ID 1 and Byte for ID 3, and hands any other type to
				// Skip.
				switch( field.ID )
				{
					case 1:
						if (field.Type == Thrift.Protocol.TType.I16)
						{
							DailyLeftPlayCount = iprot.ReadI16();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
						}
						break;
					case 2:
						if( field.Type == Thrift.Protocol.TType.I32 )
						{
							RandTaskId = iprot.ReadI32();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
						}
						break;
					case 3:
						if (field.Type == Thrift.Protocol.TType.Byte)
						{
							FinishStatus = iprot.ReadByte();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
						}
						break;
					case 4:
						if( field.Type == Thrift.Protocol.TType.I32 )
						{
							PerfPrizeCoupon = iprot.ReadI32();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
						}
						break;
					case 5:
						if( field.Type == Thrift.Protocol.TType.I32 )
						{
							StarLightLvlPrizeCoupon = iprot.ReadI32();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
						}
						break;
					case 6:
						if (field.Type == Thrift.Protocol.TType.I32)
						{
							PerfCoupon = iprot.ReadI32();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
						}
						break;
					// Unknown IDs are consumed by Skip, so extra fields in the stream are passed
					// over without disturbing the fields around them.
					default:
						Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}
		
        public void Write (Thrift.Protocol.TProtocol oprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
    }
}
