/*
 * Decodes a message with two 32-bit integers, field ID 1 into ShowOrHide and ID 2 into SpringId,
 * assigning each through its property so __isset records which arrived. Fields are matched by ID,
 * so they may arrive in either order. Unknown IDs and mismatched types are skipped until Stop.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRefreshSpring : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRefreshSpring()
		{
		}

		private int _showOrHide;
		private int _springId;
		public int ShowOrHide
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._showOrHide;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.showOrHide = true;
				this._showOrHide = value;
			}
		}
		public int SpringId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._springId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.springId = true;
				this._springId = value;
			}
		}
		/// <summary>
		/// A stream carrying only field 2 with value 7 leaves ShowOrHide 0 with showOrHide false,
		/// and SpringId 7 with springId true.
		/// </summary>
		public SCRefreshSpring.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool showOrHide;
			public bool springId;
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
					// ShowOrHide is stored as the raw integer; Read applies no range check, so any
					// I32 value is accepted.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ShowOrHide = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SpringId = iprot.ReadI32();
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
