/*
 * Decodes a Thrift struct holding a list of BriefCardInfo, a list of RecallerPrizeInfo and a
 * single RecallerPrizeInfo. Read loops over field headers until Stop and switches on the field ID.
 * It accepts a value only when the wire type matches; any mismatched or unknown field is skipped
 * so later fields still line up. Each accepted value goes through its property setter, which sets
 * the matching __isset flag. For example, a stream with only field 3 leaves CharInfos and Prizes
 * null with their flags false, and TotalPrize set with its flag true.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCReqReturnessPannelMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCReqReturnessPannelMsg()
		{
		}

		/// <summary>
		/// Null until field 1 arrives with List type; the elements are whatever BriefCardInfo.Read
		/// produced, in stream order.
		/// </summary>
		private System.Collections.Generic.List<BriefCardInfo> _charInfos;
		private System.Collections.Generic.List<RecallerPrizeInfo> _prizes;
		private RecallerPrizeInfo _totalPrize;
		public System.Collections.Generic.List<BriefCardInfo> CharInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Flagging here instead of in Read means any assignment, from Read or from other
				// code, marks the field as present.
				this.__isset.charInfos = true;
				this._charInfos = value;
			}
		}
		public System.Collections.Generic.List<RecallerPrizeInfo> Prizes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizes = true;
				this._prizes = value;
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
		public SCReqReturnessPannelMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charInfos;
			public bool prizes;
			public bool totalPrize;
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
						// Assigned before the loop, so an empty received list yields a non-null,
						// flagged CharInfos of count 0; a second field 1 discards the first list.
						this.CharInfos = new System.Collections.Generic.List<BriefCardInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							BriefCardInfo _elem0;
							_elem0 = new BriefCardInfo();
							_elem0.Read(iprot);
							this.CharInfos.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// Both lists share this guard: a field with the right ID but a non-List
						// type is skipped rather than read as elements.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Built the same way as field 1, with its own counter; each
						// RecallerPrizeInfo element reads its own nested struct from the stream
						// before the next one starts.
						this.Prizes = new System.Collections.Generic.List<RecallerPrizeInfo>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							RecallerPrizeInfo _elem1;
							_elem1 = new RecallerPrizeInfo();
							_elem1.Read(iprot);
							this.Prizes.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// Field 3 uses the same element type as the Prizes list but arrives as one
						// Struct, not a List.
						this.TotalPrize = new RecallerPrizeInfo();
						this.TotalPrize.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Any field ID other than 1 to 3 is skipped whole.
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
