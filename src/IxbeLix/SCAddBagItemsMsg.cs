/*
 * Reads a Thrift struct with a single list of BaseItemInfo at field ID 1. Read replaces BaseItems
 * with a new list filled element by element, and the setter marks __isset.baseItems. Fields with
 * other IDs, or a field 1 sent as something other than a list, are skipped, and Read keeps looping
 * until the Stop marker.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAddBagItemsMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAddBagItemsMsg()
		{
		}

		private System.Collections.Generic.List<BaseItemInfo> _baseItems;
		public System.Collections.Generic.List<BaseItemInfo> BaseItems
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._baseItems;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.baseItems = true;
				this._baseItems = value;
			}
		}
		/// <summary>
		/// Read never resets these flags.
		/// </summary>
		public SCAddBagItemsMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool baseItems;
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
						// The list is assigned before it is filled, so the flag is already true if
						// an element's Read throws partway, leaving a partial list.
						this.BaseItems = new System.Collections.Generic.List<BaseItemInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							BaseItemInfo _elem0;
							_elem0 = new BaseItemInfo();
							_elem0.Read(iprot);
							this.BaseItems.Add(_elem0);
						}
						// This must follow the loop so the protocol closes the list before the
						// next field header is read.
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
