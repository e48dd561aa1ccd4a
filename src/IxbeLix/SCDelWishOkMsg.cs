/*
 * Decodes a Thrift struct that holds one 64-bit integer, field 1, into WishId. Read stores the
 * value through the setter only when the wire type is I64, which raises __isset.wishId. Other
 * fields are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDelWishOkMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDelWishOkMsg()
		{
		}

		private long _wishId;
		public long WishId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._wishId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.wishId = true;
				this._wishId = value;
			}
		}
		/// <summary>
		/// The flag is needed because WishId is 0 both when 0 was sent and when nothing was
		/// decoded.
		/// </summary>
		public SCDelWishOkMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool wishId;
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
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// A repeated field 1 overwrites the earlier value. For example, 100 then
						// 200 leaves WishId at 200.
						this.WishId = iprot.ReadI64();
					}
					else
					{
						// A field 1 sent with a narrower type such as I32 is not widened. It is
						// skipped, and WishId keeps its previous value.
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
