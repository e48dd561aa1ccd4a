/*
 * Decodes a six-field message from a Thrift protocol stream: a list of FuncParam structs, three
 * 64-bit ids, a string and a 32-bit item id. Read loops over field headers until Stop. It builds
 * the list element by element through FuncParam.Read and assigns scalars through property setters
 * that record presence in __isset. Any id or wire type it does not expect is skipped. Write emits
 * nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDonteGiftMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDonteGiftMsg()
		{
		}

		/// <summary>
		/// Stays null until field 1 is read or the property is set; callers should check
		/// __isset.funcRespParamList or null before iterating.
		/// </summary>
		private System.Collections.Generic.List<FuncParam> _funcRespParamList;
		private long _sendCharId;
		private string _content;
		private long _recvCharId;
		private long _guildId;
		private int _itemId;
		public System.Collections.Generic.List<FuncParam> FuncRespParamList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._funcRespParamList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is raised even when value is null, so a true flag does not guarantee a
				// non-null list.
				this.__isset.funcRespParamList = true;
				this._funcRespParamList = value;
			}
		}
		public long SendCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._sendCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.sendCharId = true;
				this._sendCharId = value;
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
		public long RecvCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._recvCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.recvCharId = true;
				this._recvCharId = value;
			}
		}
		public long GuildId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildId = true;
				this._guildId = value;
			}
		}
		public int ItemId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._itemId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.itemId = true;
				this._itemId = value;
			}
		}
		/// <summary>
		/// Presence flags for the six fields; none of them is cleared by Read.
		/// </summary>
		public SCDonteGiftMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool funcRespParamList;
			public bool sendCharId;
			public bool content;
			public bool recvCharId;
			public bool guildId;
			public bool itemId;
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
						// A new list replaces any earlier one, so if field 1 appears twice, only
						// the elements of the last occurrence remain.
						this.FuncRespParamList = new System.Collections.Generic.List<FuncParam>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The count comes from the list header; with a Count of 3, three FuncParam
						// structs are decoded in stream order and appended. A Count of 0 leaves an
						// empty but non-null list.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							FuncParam _elem0;
							_elem0 = new FuncParam();
							// Each element reads its own struct up to its own Stop marker, which
							// leaves the protocol positioned at the next element.
							_elem0.Read(iprot);
							this.FuncRespParamList.Add(_elem0);
						}
						// Closes the list opened by ReadListBegin; it must follow the loop before
						// the next field header is read.
						iprot.ReadListEnd();
					}
					else
					{
						// A field 1 that is not a list is skipped, and the property keeps whatever
						// it held before.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.SendCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// The string comes from ReadString, which decodes it from the wire; an
						// empty string still sets the flag.
						this.Content = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.RecvCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.GuildId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ItemId = iprot.ReadI32();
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
			// Nothing is written to oprot; the call only logs an error through ClientLog.
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
