/*
 * Carries three numbers decoded from a Thrift struct: a 64-bit InstanceId (field 1) and two 32-bit
 * values, Count (field 2) and CurrencyType (field 3). Read takes a field only when its wire type
 * matches and assigns it through the property setter, which also sets the matching __isset flag.
 * Fields with unmatched types or unknown IDs are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSellItemPriceMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSellItemPriceMsg()
		{
		}

		private long _instanceId;
		private int _count;
		private int _currencyType;
		public long InstanceId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._instanceId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.instanceId = true;
				this._instanceId = value;
			}
		}
		public int Count
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._count;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.count = true;
				this._count = value;
			}
		}
		public int CurrencyType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._currencyType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.currencyType = true;
				this._currencyType = value;
			}
		}
		/// <summary>
		/// Per-field presence flags: a field missing from the message keeps both its default value
		/// 0 and a false flag, so callers can tell an absent field from an explicit 0.
		/// </summary>
		public SCSellItemPriceMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool instanceId;
			public bool count;
			public bool currencyType;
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
				switch (tField.ID)
				{
				// Example: a message holding only field 2 = 5 gives Count 5 and __isset.count
				// true, while InstanceId and CurrencyType stay 0 with false flags.
				case 1:
					// If field 1 is sent with another type, such as I32, it is skipped rather than
					// widened, and InstanceId stays unset.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.InstanceId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Count = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CurrencyType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Runs after every handled or skipped field, so the protocol closes that field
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
