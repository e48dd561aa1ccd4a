/*
 * Decodes two pool sizes as 32-bit integers: BindDiamondPoolSize from field 1 and DiamondPoolSize
 * from field 2. Read walks field headers until Stop and reads a value only when the header says
 * I32. The property setters turn on the matching __isset flag.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSlotPrizePoolMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSlotPrizePoolMsg()
		{
		}

		private int _bindDiamondPoolSize;
		private int _diamondPoolSize;
		public int BindDiamondPoolSize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bindDiamondPoolSize;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bindDiamondPoolSize = true;
				this._bindDiamondPoolSize = value;
			}
		}
		public int DiamondPoolSize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._diamondPoolSize;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.diamondPoolSize = true;
				this._diamondPoolSize = value;
			}
		}
		/// <summary>
		/// Both sizes default to 0, so a flag is the only way to tell a pool reported as 0 by the
		/// sender from one that was never sent.
		/// </summary>
		public SCSlotPrizePoolMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool bindDiamondPoolSize;
			public bool diamondPoolSize;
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
					// Fields 1 and 2 use the same type check. A size sent as I64 would be skipped
					// here, and its property left at 0.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.BindDiamondPoolSize = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.DiamondPoolSize = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unlisted IDs are skipped so the loop can still reach the Stop marker.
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
