/*
 * Decodes a Thrift message that carries a 64-bit CharId, a list of FuncParam structs, an i32
 * ItemId and a string Content. Read loops over field headers until Stop, matching on ID and wire
 * type. For the list, it reads the declared element count and decodes each FuncParam in order
 * through that type's own Read. Setters flag each field in __isset as it is assigned, and unknown
 * or mistyped fields are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCWeddingThankSucc : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWeddingThankSucc()
		{
		}

		private long _charId;
		private System.Collections.Generic.List<FuncParam> _funcParams;
		private int _itemId;
		private string _content;
		public long CharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}
		public System.Collections.Generic.List<FuncParam> FuncParams
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._funcParams;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.funcParams = true;
				this._funcParams = value;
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
		/// <summary>
		/// A flag stays false for any field that the stream omitted or sent with the wrong type.
		/// </summary>
		public SCWeddingThankSucc.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charId;
			public bool funcParams;
			public bool itemId;
			public bool content;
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
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.CharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is created and assigned before any element is read. A repeated
						// field 2 therefore replaces the earlier list, and a count of 0 still
						// leaves an empty, non-null list with funcParams flagged.
						this.FuncParams = new System.Collections.Generic.List<FuncParam>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop runs exactly the count given by ReadListBegin, and each pass
						// consumes one whole FuncParam. For example, a count of 3 reads three
						// structs and then ReadListEnd.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							FuncParam _elem0;
							_elem0 = new FuncParam();
							_elem0.Read(iprot);
							this.FuncParams.Add(_elem0);
						}
						// ReadListEnd must follow the last element, so that the field's closing
						// matches its opening.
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
						this.ItemId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// When field 4 is missing or not a String, Content stays null and
						// unflagged.
						this.Content = iprot.ReadString();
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
