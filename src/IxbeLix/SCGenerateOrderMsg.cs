/*
 * Decodes a Thrift struct of three fields: an order id string, a 32-bit price id and an extra
 * parameter string. Read loops over field headers until Stop, accepts each ID only with its
 * expected wire type, and stores values through setters that mark __isset. Fields that are missing
 * or mistyped keep null or 0 with their flags false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGenerateOrderMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGenerateOrderMsg()
		{
		}

		/// <summary>
		/// Both string fields stay null until their field arrives, so a caller must handle null
		/// when field 1 or 3 is absent.
		/// </summary>
		private string _orderId;
		private int _priceId;
		private string _extParam;
		public string OrderId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._orderId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.orderId = true;
				this._orderId = value;
			}
		}
		public int PriceId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._priceId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.priceId = true;
				this._priceId = value;
			}
		}
		public string ExtParam
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._extParam;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.extParam = true;
				this._extParam = value;
			}
		}
		/// <summary>
		/// Presence flags per field; for PriceId this separates an id of 0 that was sent from a
		/// missing field.
		/// </summary>
		public SCGenerateOrderMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool orderId;
			public bool priceId;
			public bool extParam;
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
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// A field 1 that is not typed String is skipped, leaving OrderId null.
						this.OrderId = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Field 2 is accepted only as I32; any value in that range is stored with
						// no check.
						this.PriceId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.ExtParam = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped by their declared type, keeping the stream aligned for
				// the next header.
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
