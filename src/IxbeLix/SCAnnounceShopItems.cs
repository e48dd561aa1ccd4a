/*
 * Decodes a Thrift message carrying an int ShopVersion (field 1), a list of ItemObject records
 * (field 2) and two more ints (fields 3 and 4). Read consumes field headers until Stop and fills
 * each property whose wire type matches; the setter also raises the matching flag in __isset.
 * Fields of unknown ID or wrong type are skipped, so their properties keep their defaults and
 * their flags stay false. Each ItemObject parses itself from the same protocol before the next one
 * is read.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAnnounceShopItems : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAnnounceShopItems()
		{
		}

		/// <summary>
		/// Stored exactly as sent; no code here compares versions.
		/// </summary>
		private int _shopVersion;
		private System.Collections.Generic.List<ItemObject> _items;
		private int _leftFreeTimes;
		private int _refreshCost;
		public int ShopVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._shopVersion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.shopVersion = true;
				this._shopVersion = value;
			}
		}
		public System.Collections.Generic.List<ItemObject> Items
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._items;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.items = true;
				this._items = value;
			}
		}
		public int LeftFreeTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._leftFreeTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.leftFreeTimes = true;
				this._leftFreeTimes = value;
			}
		}
		public int RefreshCost
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._refreshCost;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.refreshCost = true;
				this._refreshCost = value;
			}
		}
		/// <summary>
		/// Checking these flags is the only way to tell a LeftFreeTimes or RefreshCost sent as 0
		/// from one that was absent.
		/// </summary>
		public SCAnnounceShopItems.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool shopVersion;
			public bool items;
			public bool leftFreeTimes;
			public bool refreshCost;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ShopVersion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list is made for each field 2, so zero entries still gives a
						// non-null list with its flag set, and a repeated field keeps only the
						// last list.
						this.Items = new System.Collections.Generic.List<ItemObject>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							ItemObject _elem0;
							_elem0 = new ItemObject();
							// Each item reads through its own Stop marker, leaving the stream at
							// the next item or at the list end.
							_elem0.Read(iprot);
							this.Items.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// A repeated field 3 overwrites, so the last value read wins.
						this.LeftFreeTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Only an I32 is accepted; any other type under ID 4 is skipped and leaves
						// RefreshCost at 0 with its flag false.
						this.RefreshCost = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs are consumed and dropped.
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
