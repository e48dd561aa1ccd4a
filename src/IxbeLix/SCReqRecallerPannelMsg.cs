/*
 * Decodes a Thrift struct carrying three values: a list of ReturneesInfo entries, one
 * RecallerPrizeInfo and a string. Read walks the incoming field headers until the Stop marker and
 * matches each one on both field ID and wire type. It stores each match through its property
 * setter, and the setter also raises that field's flag in __isset. After Read, a caller can
 * therefore tell a received value from one left at its default (null for all three here). Nested
 * entries decode themselves with their own Read on the same protocol, so the stream position
 * passes into them and back.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCReqRecallerPannelMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCReqRecallerPannelMsg()
		{
		}

		/// <summary>
		/// Stays null unless field 1 arrives with List type; Read then builds a fresh list here.
		/// </summary>
		private System.Collections.Generic.List<ReturneesInfo> _returneesList;
		private RecallerPrizeInfo _totalPrize;
		private string _recallerCode;
		public System.Collections.Generic.List<ReturneesInfo> ReturneesList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._returneesList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Read assigns through this setter rather than the field, which is what makes
				// __isset.returneesList true only when the stream actually carried field 1.
				this.__isset.returneesList = true;
				this._returneesList = value;
			}
		}
		public RecallerPrizeInfo TotalPrize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalPrize;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalPrize = true;
				this._totalPrize = value;
			}
		}
		public string RecallerCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._recallerCode;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.recallerCode = true;
				this._recallerCode = value;
			}
		}
		/// <summary>
		/// One flag per field, all false on a new instance; only the property setters turn them on,
		/// and nothing here turns them back off.
		/// </summary>
		public SCReqRecallerPannelMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool returneesList;
			public bool totalPrize;
			public bool recallerCode;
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
				// Fields are matched by ID, not by position, so the sender may emit them in any
				// order.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is assigned before it is filled, so a received list of count 0
						// still leaves ReturneesList non-null and flagged, while an absent field
						// stays null. A repeated field 1 replaces the earlier list instead of
						// appending to it.
						this.ReturneesList = new System.Collections.Generic.List<ReturneesInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							ReturneesInfo _elem0;
							_elem0 = new ReturneesInfo();
							_elem0.Read(iprot);
							this.ReturneesList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A field 1 of any type other than List is consumed and dropped, which
						// keeps the reader aligned on the next field header.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.TotalPrize = new RecallerPrizeInfo();
						this.TotalPrize.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.RecallerCode = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped whole, so a sender that adds newer fields still decodes.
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
