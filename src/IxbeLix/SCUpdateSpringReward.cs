/*
 * Deserializes a Thrift struct of three I32 amounts: RewardCoin (id 1), RewardExp (id 2) and
 * RewardSweet (id 3). Read loops over field headers until Stop and assigns each matching field
 * through a setter that sets its __isset flag. Everything else is skipped by its wire type.
 * Missing fields keep 0, so presence must be read from __isset.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateSpringReward : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateSpringReward()
		{
		}

		private int _rewardCoin;
		private int _rewardExp;
		private int _rewardSweet;
		public int RewardCoin
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rewardCoin;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.rewardCoin = true;
				this._rewardCoin = value;
			}
		}
		public int RewardExp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rewardExp;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.rewardExp = true;
				this._rewardExp = value;
			}
		}
		public int RewardSweet
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rewardSweet;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.rewardSweet = true;
				this._rewardSweet = value;
			}
		}
		/// <summary>
		/// For example, a message carrying only id 2 with value 50 yields RewardExp 50 with only
		/// rewardExp true, while RewardCoin and RewardSweet read 0 with false flags.
		/// </summary>
		public SCUpdateSpringReward.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool rewardCoin;
			public bool rewardExp;
			public bool rewardSweet;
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
					// The value must arrive as I32; id 1 sent as any other type is skipped and
					// RewardCoin is left untouched.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RewardCoin = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Values are stored as sent without bounds checks, so a negative amount is
						// kept as it is.
						this.RewardExp = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RewardSweet = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Ids other than 1, 2 and 3 are skipped so the stream stays aligned.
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
