/*
 * Decodes a Thrift message that holds a list of WorldNotice structs as field 1 and a NoticeType
 * enum sent as i32 as field 2. Read consumes field headers until Stop. Each WorldNotice is decoded
 * by its own Read in stream order, and setters mark __isset flags as values are assigned. Unknown
 * IDs and wrong wire types go to TProtocolUtil.Skip, which keeps the reader aligned on the next
 * field header.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCWorldNoticeMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWorldNoticeMsg()
		{
		}

		private System.Collections.Generic.List<WorldNotice> _worldNotices;
		private NoticeType _noticeType;
		public System.Collections.Generic.List<WorldNotice> WorldNotices
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._worldNotices;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.worldNotices = true;
				this._worldNotices = value;
			}
		}
		public NoticeType NoticeType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._noticeType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.noticeType = true;
				this._noticeType = value;
			}
		}
		/// <summary>
		/// worldNotices is true once field 1 has been read, even if the list came in empty.
		/// </summary>
		public SCWorldNoticeMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool worldNotices;
			public bool noticeType;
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
						// The list is assigned before it is filled, so worldNotices is flagged
						// even when the count is 0. An empty list and an absent field therefore
						// stay distinguishable.
						this.WorldNotices = new System.Collections.Generic.List<WorldNotice>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							WorldNotice _elem0;
							_elem0 = new WorldNotice();
							// Each element reads its whole nested struct before the next one
							// starts, so list order matches stream order.
							_elem0.Read(iprot);
							this.WorldNotices.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The i32 is cast without a range check, so any value is stored whether or
						// not NoticeType names it.
						this.NoticeType = (NoticeType)iprot.ReadI32();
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
