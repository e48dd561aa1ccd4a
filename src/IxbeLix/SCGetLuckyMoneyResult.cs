namespace IxbeLix
{
	[System.Serializable]
	public class SCGetLuckyMoneyResult : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGetLuckyMoneyResult()
		{
		}

		private SCLuckyMoneyDetialInfo _detialInfo;
		private int _receiveAmount;
		/// <summary>
		/// Result defaults to false. A false value with __isset.result also false means field 3
		/// never arrived, not that false was sent.
		/// </summary>
		private bool _result;
		public SCLuckyMoneyDetialInfo DetialInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._detialInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.detialInfo = true;
				this._detialInfo = value;
			}
		}
		public int ReceiveAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._receiveAmount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.receiveAmount = true;
				this._receiveAmount = value;
			}
		}
		public bool Result
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._result;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}
		/// <summary>
		/// There is one flag per property, so callers can check these to tell an absent field from
		/// a default value.
		/// </summary>
		public SCGetLuckyMoneyResult.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool detialInfo;
			public bool receiveAmount;
			public bool result;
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The nested struct must be fully read before this loop continues, because
						// its fields and its own Stop marker sit inline in the same stream.
						this.DetialInfo = new SCLuckyMoneyDetialInfo();
						this.DetialInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ReceiveAmount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Field 3 is accepted only as Bool; any other wire type is skipped and leaves
					// Result at its prior value.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.Result = iprot.ReadBool();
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
