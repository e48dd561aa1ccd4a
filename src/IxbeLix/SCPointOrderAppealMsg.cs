/*
 * Decodes an order id (i64) and an int status from a Thrift protocol. Read loops until the Stop
 * field, maps field 1 to OrderId and field 2 to Status when the wire types match, and skips all
 * others. Each setter marks its __isset flag, which is how a caller tells an order id of 0 that
 * was sent from one that was never received.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCPointOrderAppealMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCPointOrderAppealMsg()
		{
		}

		private long _orderId;
		private int _status;
		public long OrderId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._orderId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is set before the value and stays set for the life of the object.
				this.__isset.orderId = true;
				this._orderId = value;
			}
		}
		public int Status
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._status;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.status = true;
				this._status = value;
			}
		}
		public SCPointOrderAppealMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool orderId;
			public bool status;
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
				case 1:
					// Field 1 must arrive as I64. An order id sent as I32 is skipped, not widened,
					// so OrderId keeps its prior value.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.OrderId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Status is kept as a raw int, and Read puts no range on it.
						this.Status = iprot.ReadI32();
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
