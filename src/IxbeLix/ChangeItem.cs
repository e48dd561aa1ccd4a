/*
 * Carries thirteen int fields in both directions as a Thrift struct. Read loops over incoming
 * fields until the stop marker. It routes each known id with an I32 type to its property setter,
 * which also raises the matching __isset flag, and skips everything else. Write then emits only
 * the flagged fields, in id order 1 to 13. Because Read flags exactly the well-typed fields it
 * found, reading a struct and writing it back reproduces those fields.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ChangeItem : TBase
	{
		/// <summary>
		/// Every field is a plain int that defaults to 0, so a field absent from the input reads as
		/// 0. Only the __isset flag tells an absent field from an explicit 0.
		/// </summary>
		private int _sourceItemId;
		private int _leftCount;
		private int _targetItemId;
		private int _targetItemNum;
		private int _itemType;
		private int _coinType;
		private int _coinCount;
		private int _targetItemTerm;
		private int _sourceItemNum;
		private int _id;
		private int _refreshType;
		private int _totalCount;
		private int _sex;
		/// <summary>
		/// Read fills these flags through the setters, so after a read they show which well-typed
		/// fields the sender included.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool sourceItemId;
			public bool leftCount;
			public bool targetItemId;
			public bool targetItemNum;
			public bool itemType;
			public bool coinType;
			public bool coinCount;
			public bool targetItemTerm;
			public bool sourceItemNum;
			public bool id;
			public bool refreshType;
			public bool totalCount;
			public bool sex;
		}

		public int SourceItemId
		{
			get
			{
				return this._sourceItemId;
			}
			// Each setter raises its flag before storing the value, with no range check. Negative
			// values are stored and written as given.
			set
			{
				this.__isset.sourceItemId = true;
				this._sourceItemId = value;
			}
		}

		public int LeftCount
		{
			get
			{
				return this._leftCount;
			}
			set
			{
				this.__isset.leftCount = true;
				this._leftCount = value;
			}
		}

		public int TargetItemId
		{
			get
			{
				return this._targetItemId;
			}
			set
			{
				this.__isset.targetItemId = true;
				this._targetItemId = value;
			}
		}

		public int TargetItemNum
		{
			get
			{
				return this._targetItemNum;
			}
			set
			{
				this.__isset.targetItemNum = true;
				this._targetItemNum = value;
			}
		}

		public int ItemType
		{
			get
			{
				return this._itemType;
			}
			set
			{
				this.__isset.itemType = true;
				this._itemType = value;
			}
		}

		public int CoinType
		{
			get
			{
				return this._coinType;
			}
			set
			{
				this.__isset.coinType = true;
				this._coinType = value;
			}
		}

		public int CoinCount
		{
			get
			{
				return this._coinCount;
			}
			set
			{
				this.__isset.coinCount = true;
				this._coinCount = value;
			}
		}

		public int TargetItemTerm
		{
			get
			{
				return this._targetItemTerm;
			}
			set
			{
				this.__isset.targetItemTerm = true;
				this._targetItemTerm = value;
			}
		}

		public int SourceItemNum
		{
			get
			{
				return this._sourceItemNum;
			}
			set
			{
				this.__isset.sourceItemNum = true;
				this._sourceItemNum = value;
			}
		}

		public int Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this.__isset.id = true;
				this._id = value;
			}
		}

		public int RefreshType
		{
			get
			{
				return this._refreshType;
			}
			set
			{
				this.__isset.refreshType = true;
				this._refreshType = value;
			}
		}

		public int TotalCount
		{
			get
			{
				return this._totalCount;
			}
			set
			{
				this.__isset.totalCount = true;
				this._totalCount = value;
			}
		}

		public int Sex
		{
			get
			{
				return this._sex;
			}
			set
			{
				this.__isset.sex = true;
				this._sex = value;
			}
		}

		public ChangeItem()
		{
		}

		/// <summary>
		/// Expects the protocol to be positioned at the start of this struct. Fields may arrive in
		/// any order. Fields that are absent leave both value and flag untouched, so reading into a
		/// reused instance keeps earlier values for missing ids.
		/// </summary>
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				// ReadFieldBegin returns either the next field header or a Stop marker. The Stop
				// test is the loop's only normal exit.
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				// Dispatch is by numeric id alone, using the same ids as Write: 1 is SourceItemId,
				// through 13, Sex.
				switch (field.ID)
				{
					case 1:
						// The type test handles a sender using another type for the same id. A
						// field 1 declared String is skipped whole, leaving SourceItemId and its
						// flag as they were.
						if (field.Type == TType.I32)
						{
							SourceItemId = iprot.ReadI32();
						}
						else
						{
							// Skip must consume the mismatched value. Left unread, its payload
							// bytes would be parsed as the next field header.
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							LeftCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							TargetItemId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							TargetItemNum = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							ItemType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							CoinType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							CoinCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							TargetItemTerm = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							SourceItemNum = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.I32)
						{
							// A duplicate id is not rejected. If field 10 arrives twice with
							// values 4 and then 9, Id ends as 9.
							Id = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.I32)
						{
							RefreshType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.I32)
						{
							TotalCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.I32)
						{
							Sex = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						// Unknown ids, such as a field 14, are skipped whatever their type, so the
						// remaining fields still read in order.
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// ReadFieldEnd runs after every field, handled or skipped, so begin and end calls
				// stay paired.
				iprot.ReadFieldEnd();
			}
			// Reached only after the Stop marker; the Stop field itself gets no ReadFieldEnd.
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("ChangeItem");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused. Every block below sets Name, Type and ID before
			// WriteFieldBegin, so nothing carries over.
			TField field = new TField();
			// For example, after reading a struct that holds only fields 2 and 10, LeftCount and
			// Id are flagged, so Write emits exactly those two, in order 2 then 10.
			if (__isset.sourceItemId)
			{
				field.Name = "sourceItemId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SourceItemId);
				oprot.WriteFieldEnd();
			}
			if (__isset.leftCount)
			{
				field.Name = "leftCount";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(LeftCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetItemId)
			{
				field.Name = "targetItemId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TargetItemId);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetItemNum)
			{
				field.Name = "targetItemNum";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TargetItemNum);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemType)
			{
				field.Name = "itemType";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemType);
				oprot.WriteFieldEnd();
			}
			if (__isset.coinType)
			{
				field.Name = "coinType";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CoinType);
				oprot.WriteFieldEnd();
			}
			if (__isset.coinCount)
			{
				field.Name = "coinCount";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CoinCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetItemTerm)
			{
				field.Name = "targetItemTerm";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TargetItemTerm);
				oprot.WriteFieldEnd();
			}
			if (__isset.sourceItemNum)
			{
				field.Name = "sourceItemNum";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SourceItemNum);
				oprot.WriteFieldEnd();
			}
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.I32;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Id);
				oprot.WriteFieldEnd();
			}
			if (__isset.refreshType)
			{
				field.Name = "refreshType";
				field.Type = TType.I32;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RefreshType);
				oprot.WriteFieldEnd();
			}
			if (__isset.totalCount)
			{
				field.Name = "totalCount";
				field.Type = TType.I32;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TotalCount);
				oprot.WriteFieldEnd();
			}
			// Sex is written as a plain I32 like every other field here.
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.I32;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Sex);
				oprot.WriteFieldEnd();
			}
			// The field stop ends the sequence that Read's loop waits for.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
