namespace IxbeLix
{
	[System.Serializable]
	public class SCGetDecomposeItems : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGetDecomposeItems()
		{
		}

		private PrizeInfo _fixPrizeInfo;
		private PrizeInfo _randPrizeInfo;
		public PrizeInfo FixPrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fixPrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fixPrizeInfo = true;
				this._fixPrizeInfo = value;
			}
		}
		public PrizeInfo RandPrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._randPrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.randPrizeInfo = true;
				this._randPrizeInfo = value;
			}
		}
		/// <summary>
		/// Flags are set only by the property setters, so after Read a false flag means that field
		/// never arrived as a struct; the matching property then stays null.
		/// </summary>
		public SCGetDecomposeItems.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool fixPrizeInfo;
			public bool randPrizeInfo;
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
					// A type check guards each arm. If field 1 arrives with any wire type other
					// than a struct, it is skipped whole and FixPrizeInfo keeps its previous
					// value.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.FixPrizeInfo = new PrizeInfo();
						this.FixPrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.RandPrizeInfo = new PrizeInfo();
						this.RandPrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown field IDs are skipped, so fields this reader does not know about do not
				// break decoding.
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
