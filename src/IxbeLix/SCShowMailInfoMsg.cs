/*
 * Decodes a mail-display message from a Thrift protocol into six properties: a nested PrizeInfo, a
 * list of string parameters, a 64-bit mail id, a 32-bit content id, and content and title strings.
 * Read walks the incoming struct one field header at a time. It matches each field ID and wire
 * type to one property and assigns the value through the property setter, so the matching flag in
 * __isset turns true. Fields with an unexpected type or an unknown ID are skipped. Callers should
 * check __isset to tell a received value from one left at its default.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCShowMailInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCShowMailInfoMsg()
		{
		}

		private PrizeInfo _prizeInfos;
		private System.Collections.Generic.List<string> _contentParams;
		private long _mailId;
		private int _contentId;
		private string _content;
		private string _title;
		public PrizeInfo PrizeInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizeInfos = true;
				this._prizeInfos = value;
			}
		}
		public System.Collections.Generic.List<string> ContentParams
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._contentParams;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.contentParams = true;
				this._contentParams = value;
			}
		}
		public long MailId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mailId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.mailId = true;
				this._mailId = value;
			}
		}
		public int ContentId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._contentId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.contentId = true;
				this._contentId = value;
			}
		}
		public string Content
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._content;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.content = true;
				this._content = value;
			}
		}
		public string Title
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._title;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.title = true;
				this._title = value;
			}
		}
		/// <summary>
		/// These are presence flags, one per property, all false on a new instance and set only by
		/// the property setters. No code here clears them again, and assigning null still marks a
		/// field as set.
		/// </summary>
		public SCShowMailInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool prizeInfos;
			public bool contentParams;
			public bool mailId;
			public bool contentId;
			public bool content;
			public bool title;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			// The loop runs until the Stop marker. Fields may arrive in any order, and a repeated
			// ID overwrites the value stored for its earlier occurrence.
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
						// The nested struct reads its own fields from the same stream, so it must
						// be fully read before this loop asks for the next field header.
						this.PrizeInfos = new PrizeInfo();
						this.PrizeInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A fresh list is created for each occurrence, so a second field 2
						// replaces the first list rather than extending it. A count of zero leaves
						// an empty, non-null list that is still marked as set.
						this.ContentParams = new System.Collections.Generic.List<string>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							string _elem0;
							_elem0 = iprot.ReadString();
							this.ContentParams.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// Only the I64 wire type is accepted. If field 3 arrives as I32, for
						// example, it is skipped, and MailId stays 0 with __isset.mailId false.
						this.MailId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ContentId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Content = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Title = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped by type, so a struct carrying extra fields still decodes
				// and the stream stays aligned.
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
