/*
 * Decodes three 32-bit counters, CoinLeftTime, ExpLeftTime and SweetLeftTime, from field IDs 1, 2
 * and 3. Read loops over the struct's field headers until Stop and reads a value only when the
 * header type is I32. It assigns through the setters so each __isset flag records which counters
 * arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSpringLeftTimes : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSpringLeftTimes()
		{
		}

		private int _coinLeftTime;
		private int _expLeftTime;
		private int _sweetLeftTime;
		public int CoinLeftTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._coinLeftTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.coinLeftTime = true;
				this._coinLeftTime = value;
			}
		}
		public int ExpLeftTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._expLeftTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.expLeftTime = true;
				this._expLeftTime = value;
			}
		}
		public int SweetLeftTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._sweetLeftTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.sweetLeftTime = true;
				this._sweetLeftTime = value;
			}
		}
		/// <summary>
		/// Each flag starts false. After reading a message that carried only fields 1 and 3,
		/// coinLeftTime and sweetLeftTime are true, while expLeftTime stays false and ExpLeftTime
		/// stays 0.
		/// </summary>
		public SCSpringLeftTimes.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool coinLeftTime;
			public bool expLeftTime;
			public bool sweetLeftTime;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				// All three cases share the I32 type check, so the field ID alone decides which
				// counter receives the value.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CoinLeftTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ExpLeftTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SweetLeftTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are read past by type and dropped.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// This is called for every field so that each ReadFieldBegin is paired with an end
				// before the next header is read.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
