/*
 * Decodes two lists from a Thrift struct: JewelryInfo entries (field 1) and SimpleBusinessCardInfo
 * entries (field 2), plus four 32-bit ints named as a current page number and a total count for
 * each list (fields 3 to 6). Read builds both lists element by element and assigns the four
 * numbers. It marks each field in __isset through the property setters and skips unknown or
 * mistyped fields.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCShowBusinessCardDetailMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCShowBusinessCardDetailMsg()
		{
		}

		private System.Collections.Generic.List<JewelryInfo> _jewelryInfos;
		private System.Collections.Generic.List<SimpleBusinessCardInfo> _relationInfos;
		/// <summary>
		/// The page numbers and totals are stored as received; nothing here relates them to each
		/// other or to the lengths of the decoded lists.
		/// </summary>
		private int _curJewelryPageNum;
		private int _curRelationPageNum;
		private int _totalJewelryCount;
		private int _totalRelationCount;
		public System.Collections.Generic.List<JewelryInfo> JewelryInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._jewelryInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.jewelryInfos = true;
				this._jewelryInfos = value;
			}
		}
		public System.Collections.Generic.List<SimpleBusinessCardInfo> RelationInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._relationInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.relationInfos = true;
				this._relationInfos = value;
			}
		}
		public int CurJewelryPageNum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._curJewelryPageNum;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.curJewelryPageNum = true;
				this._curJewelryPageNum = value;
			}
		}
		public int CurRelationPageNum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._curRelationPageNum;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.curRelationPageNum = true;
				this._curRelationPageNum = value;
			}
		}
		public int TotalJewelryCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalJewelryCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalJewelryCount = true;
				this._totalJewelryCount = value;
			}
		}
		public int TotalRelationCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalRelationCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalRelationCount = true;
				this._totalRelationCount = value;
			}
		}
		/// <summary>
		/// Presence flags set only by the setters. Read never clears them, so a reused instance
		/// keeps the values and flags for any field the next message omits.
		/// </summary>
		public SCShowBusinessCardDetailMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool jewelryInfos;
			public bool relationInfos;
			public bool curJewelryPageNum;
			public bool curRelationPageNum;
			public bool totalJewelryCount;
			public bool totalRelationCount;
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
						// A new list replaces any earlier JewelryInfos each time field 1 is read,
						// so a repeated field 1 keeps only its last contents; a count of 0 leaves
						// an empty, non-null list.
						this.JewelryInfos = new System.Collections.Generic.List<JewelryInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// Iterates exactly the header count. Each JewelryInfo is created fresh and
						// its own Read consumes one nested struct, so a count of 4 adds 4 entries
						// in wire order.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							JewelryInfo _elem0;
							_elem0 = new JewelryInfo();
							_elem0.Read(iprot);
							this.JewelryInfos.Add(_elem0);
						}
						// Closes the first list before the next field header can be read.
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.RelationInfos = new System.Collections.Generic.List<SimpleBusinessCardInfo>();
						// Uses its own list header and counter, separate from those of field 1, so
						// the two lists are decoded independently and may arrive in either order.
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							SimpleBusinessCardInfo _elem1;
							_elem1 = new SimpleBusinessCardInfo();
							_elem1.Read(iprot);
							this.RelationInfos.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Fields 3 to 6 are each accepted only as I32. For example, field 5 arriving
					// as I64 is skipped, and on a fresh instance TotalJewelryCount keeps 0 with
					// its flag false.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CurJewelryPageNum = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CurRelationPageNum = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalJewelryCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalRelationCount = iprot.ReadI32();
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
				// Closes every field, decoded or skipped, before the loop reads the next header.
				iprot.ReadFieldEnd();
			}
			// Reached only after a Stop field ends the loop, so the struct is closed once both
			// lists and all the numbers that arrived have been consumed.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
