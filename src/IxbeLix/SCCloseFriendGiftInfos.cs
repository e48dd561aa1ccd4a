/*
 * Decodes a Thrift message whose one field, ID 1, is a list of FriendShipLvlPrize structs. Read
 * builds a new list and lets each element read itself from the same protocol in order. It assigns
 * the list through LvlPrizes, so __isset.LvlPrizes marks it present.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCCloseFriendGiftInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCCloseFriendGiftInfos()
		{
		}

		private System.Collections.Generic.List<FriendShipLvlPrize> _lvlPrizes;
		public System.Collections.Generic.List<FriendShipLvlPrize> LvlPrizes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lvlPrizes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.LvlPrizes = true;
				this._lvlPrizes = value;
			}
		}
		public SCCloseFriendGiftInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool LvlPrizes;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A fresh list replaces any earlier one, so a repeated ID 1 field keeps
						// only the last list. An empty list on the wire still yields a non-null,
						// zero-length list with the flag set.
						this.LvlPrizes = new System.Collections.Generic.List<FriendShipLvlPrize>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The count comes from the list header. Each element must consume exactly
						// its own bytes, since the next element's Read starts where the previous
						// one stopped.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							FriendShipLvlPrize _elem0;
							_elem0 = new FriendShipLvlPrize();
							_elem0.Read(iprot);
							this.LvlPrizes.Add(_elem0);
						}
						iprot.ReadListEnd();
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
