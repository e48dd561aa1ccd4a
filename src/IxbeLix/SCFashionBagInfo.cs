/*
 * Stores an integer style and a list of FashionInfo entries decoded from a Thrift struct. Read
 * reads field 1 into Style and, for field 2, builds a new list and lets each FashionInfo read
 * itself from the same protocol in turn; both setters flag presence in __isset.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFashionBagInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFashionBagInfo()
		{
		}

		private int _style;
		private System.Collections.Generic.List<FashionInfo> _fashionInfos;
		public int Style
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._style;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.style = true;
				this._style = value;
			}
		}
		/// <summary>
		/// Null until field 2 is read or assigned; an empty list on the wire still yields a
		/// non-null, empty list with the flag set.
		/// </summary>
		public System.Collections.Generic.List<FashionInfo> FashionInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fashionInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fashionInfos = true;
				this._fashionInfos = value;
			}
		}
		public SCFashionBagInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool style;
			public bool fashionInfos;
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
						this.Style = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is assigned before elements are added, so the setter flags
						// presence even when the count is 0.
						this.FashionInfos = new System.Collections.Generic.List<FashionInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// Count comes from the list header; with a count of 3 the loop reads three
						// FashionInfo structs in order, each consuming its own stop marker.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							FashionInfo _elem0;
							_elem0 = new FashionInfo();
							_elem0.Read(iprot);
							this.FashionInfos.Add(_elem0);
						}
						// ReadListEnd must follow the last element so the protocol closes the list
						// before the next field header.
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
