/*
 * Decodes a Thrift struct of ten optional fields: six nested PrizeInfo structs, a list of
 * PrizeInfo and three bools. Read loops until the Stop marker and dispatches on the field ID.
 * Struct IDs 1, 3, 4, 5, 6 and 10 each get a fresh PrizeInfo that decodes itself from the same
 * protocol, ID 2 builds a list element by element, and IDs 7 to 9 read single bools. Every
 * property setter raises its __isset flag, and any unknown ID or unexpected wire type is skipped
 * so later fields still line up.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFBDiffPrizeInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFBDiffPrizeInfoMsg()
		{
		}

		/// <summary>
		/// Reference fields stay null until their field arrives with the Struct type; callers
		/// should check the __isset flag or null before dereferencing.
		/// </summary>
		private PrizeInfo _fbSharePrizeInfo;
		/// <summary>
		/// Stays null when field 2 is absent; when it is present with a count of 0 it becomes an
		/// empty list, so null and empty mean different things.
		/// </summary>
		private System.Collections.Generic.List<PrizeInfo> _fbFriendNumberAwardList;
		private PrizeInfo _fbInviteEveryDayPrizeInfo;
		private PrizeInfo _fbPresendPrizeInfo;
		private PrizeInfo _fbRecallEveryDayPrizeInfo;
		private PrizeInfo _fbRecallSuccessPrizeInfo;
		/// <summary>
		/// Bool fields default to false, which looks the same as a received false unless the
		/// matching __isset flag is consulted.
		/// </summary>
		private bool _hasDrawFBShareAward;
		private bool _hasDrawLineShareAward;
		private bool _hasDrawTodayInviteAward;
		private PrizeInfo _lineSharePrizeInfo;
		public PrizeInfo FbSharePrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fbSharePrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fbSharePrizeInfo = true;
				this._fbSharePrizeInfo = value;
			}
		}
		public System.Collections.Generic.List<PrizeInfo> FbFriendNumberAwardList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fbFriendNumberAwardList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fbFriendNumberAwardList = true;
				this._fbFriendNumberAwardList = value;
			}
		}
		public PrizeInfo FbInviteEveryDayPrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fbInviteEveryDayPrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fbInviteEveryDayPrizeInfo = true;
				this._fbInviteEveryDayPrizeInfo = value;
			}
		}
		public PrizeInfo FbPresendPrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fbPresendPrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fbPresendPrizeInfo = true;
				this._fbPresendPrizeInfo = value;
			}
		}
		public PrizeInfo FbRecallEveryDayPrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fbRecallEveryDayPrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fbRecallEveryDayPrizeInfo = true;
				this._fbRecallEveryDayPrizeInfo = value;
			}
		}
		public PrizeInfo FbRecallSuccessPrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fbRecallSuccessPrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fbRecallSuccessPrizeInfo = true;
				this._fbRecallSuccessPrizeInfo = value;
			}
		}
		public bool HasDrawFBShareAward
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasDrawFBShareAward;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasDrawFBShareAward = true;
				this._hasDrawFBShareAward = value;
			}
		}
		public bool HasDrawLineShareAward
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasDrawLineShareAward;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasDrawLineShareAward = true;
				this._hasDrawLineShareAward = value;
			}
		}
		public bool HasDrawTodayInviteAward
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasDrawTodayInviteAward;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasDrawTodayInviteAward = true;
				this._hasDrawTodayInviteAward = value;
			}
		}
		public PrizeInfo LineSharePrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lineSharePrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lineSharePrizeInfo = true;
				this._lineSharePrizeInfo = value;
			}
		}
		/// <summary>
		/// One flag per field, set by the property setters; Read never resets them, so a reused
		/// instance keeps earlier values for fields a later message leaves out.
		/// </summary>
		public SCFBDiffPrizeInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool fbSharePrizeInfo;
			public bool fbFriendNumberAwardList;
			public bool fbInviteEveryDayPrizeInfo;
			public bool fbPresendPrizeInfo;
			public bool fbRecallEveryDayPrizeInfo;
			public bool fbRecallSuccessPrizeInfo;
			public bool hasDrawFBShareAward;
			public bool hasDrawLineShareAward;
			public bool hasDrawTodayInviteAward;
			public bool lineSharePrizeInfo;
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The new PrizeInfo is assigned before its Read runs, so if the nested
						// read throws, the property is already set and flagged but only partly
						// filled.
						this.FbSharePrizeInfo = new PrizeInfo();
						this.FbSharePrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Field 2 must carry the List wire type; its header gives the element count,
					// and exactly that many PrizeInfo structs are read before ReadListEnd.
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A fresh list replaces any earlier one, so if field 2 appears twice only
						// the elements of the last occurrence remain.
						this.FbFriendNumberAwardList = new System.Collections.Generic.List<PrizeInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// With a header count of 3, the loop runs for indices 0, 1 and 2, creating
						// three PrizeInfo objects that each consume their own struct from the
						// stream in order.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							PrizeInfo _elem0;
							_elem0 = new PrizeInfo();
							// Each element must consume its full nested struct here, or the next
							// element would begin reading in the middle of it.
							_elem0.Read(iprot);
							this.FbFriendNumberAwardList.Add(_elem0);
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
						this.FbInviteEveryDayPrizeInfo = new PrizeInfo();
						this.FbInviteEveryDayPrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.FbPresendPrizeInfo = new PrizeInfo();
						this.FbPresendPrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.FbRecallEveryDayPrizeInfo = new PrizeInfo();
						this.FbRecallEveryDayPrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.FbRecallSuccessPrizeInfo = new PrizeInfo();
						this.FbRecallSuccessPrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					// IDs 7, 8 and 9 share one pattern: a Bool wire type is read into its
					// property, while any other type is skipped and leaves the flag false.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.HasDrawFBShareAward = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.HasDrawLineShareAward = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.HasDrawTodayInviteAward = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					// Field 10 is the highest known ID but need not arrive last; dispatch is by
					// ID, so it is decoded correctly wherever it appears in the stream.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.LineSharePrizeInfo = new PrizeInfo();
						this.LineSharePrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped by wire type, including whole nested structs or lists,
				// which keeps the reader aligned past fields this class does not map.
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
