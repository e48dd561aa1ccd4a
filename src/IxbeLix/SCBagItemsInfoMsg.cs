/*
 * Decodes a Thrift struct holding a list of BaseItemInfo records and two int counts. Read walks
 * the fields until Stop, builds the list element by element with each item's own Read, and reads
 * the two I32 fields directly. Every store goes through a property setter, so the matching __isset
 * flag is raised. The counts are kept as received: nothing here compares the list length with
 * either count or checks one count against the other.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCBagItemsInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBagItemsInfoMsg()
		{
		}

		private System.Collections.Generic.List<BaseItemInfo> _items;
		private int _bagCount;
		private int _maxBagCount;
		public System.Collections.Generic.List<BaseItemInfo> Items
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
		public int BagCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bagCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bagCount = true;
				this._bagCount = value;
			}
		}
		public int MaxBagCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._maxBagCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.maxBagCount = true;
				this._maxBagCount = value;
			}
		}
		/// <summary>
		/// Flags start false and only setters turn them on, so an absent count reads as 0 with its
		/// flag still false.
		/// </summary>
		public SCBagItemsInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool items;
			public bool bagCount;
			public bool maxBagCount;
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
						// A repeated field 1 replaces the whole list, because items accumulate
						// only within a single occurrence.
						this.Items = new System.Collections.Generic.List<BaseItemInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							BaseItemInfo _elem0;
							// Each item is a new BaseItemInfo whose Read consumes exactly one
							// nested struct, so the loop runs _list0.Count times without drifting
							// in the stream.
							_elem0 = new BaseItemInfo();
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
				// Fields 2 and 3 share wire type I32; a count sent as any other type is skipped
				// and leaves its property unchanged.
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.BagCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MaxBagCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs, including any later additions to the struct, are consumed by Skip
				// so the next header is read correctly.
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
