/*
 * Reads a server message describing a VIP daily package offer from a Thrift stream. It has
 * thirteen fields: a PrizeInfo of packages, several VIP level and day-of-week integers, two byte
 * discounts, a cost, a package id, a version and two boolean flags. Read walks the encoded fields
 * until the stop marker and dispatches each one by ID and wire type. Each value is assigned
 * through its property, whose setter raises the matching __isset flag. Read never resets earlier
 * values, so a reused instance mixes old and new data for fields the new stream omits.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCVipDayPackage : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCVipDayPackage()
		{
		}

		private PrizeInfo _vipPackages;
		private int _selectedVipLvl;
		/// <summary>
		/// Stored as a single byte. A discount value is therefore limited to the range a byte can
		/// hold.
		/// </summary>
		private byte _todayDiscount;
		private int _version;
		/// <summary>
		/// Like TodayDiscount, this is read only from a Byte-typed field, here field 5.
		/// </summary>
		private byte _normalDiscount;
		private int _totalCost;
		private bool _buyStatus;
		private int _dayInWeek;
		private int _nextVipLvl;
		private int _preVipLvl;
		private int _selectedDayInWeek;
		private int _dayPackageId;
		private bool _upperCompat;
		public PrizeInfo VipPackages
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vipPackages;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vipPackages = true;
				this._vipPackages = value;
			}
		}
		public int SelectedVipLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selectedVipLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selectedVipLvl = true;
				this._selectedVipLvl = value;
			}
		}
		public byte TodayDiscount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._todayDiscount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.todayDiscount = true;
				this._todayDiscount = value;
			}
		}
		public int Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._version;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}
		public byte NormalDiscount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._normalDiscount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.normalDiscount = true;
				this._normalDiscount = value;
			}
		}
		public int TotalCost
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalCost;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalCost = true;
				this._totalCost = value;
			}
		}
		public bool BuyStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._buyStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.buyStatus = true;
				this._buyStatus = value;
			}
		}
		public int DayInWeek
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._dayInWeek;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.dayInWeek = true;
				this._dayInWeek = value;
			}
		}
		public int NextVipLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._nextVipLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.nextVipLvl = true;
				this._nextVipLvl = value;
			}
		}
		public int PreVipLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._preVipLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.preVipLvl = true;
				this._preVipLvl = value;
			}
		}
		public int SelectedDayInWeek
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selectedDayInWeek;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selectedDayInWeek = true;
				this._selectedDayInWeek = value;
			}
		}
		public int DayPackageId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._dayPackageId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.dayPackageId = true;
				this._dayPackageId = value;
			}
		}
		public bool UpperCompat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._upperCompat;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.upperCompat = true;
				this._upperCompat = value;
			}
		}
		/// <summary>
		/// Thirteen presence flags, one per property. Most of the fields are int, byte or bool with
		/// zero or false defaults, so these flags are what distinguish "sent as zero" from "not
		/// sent".
		/// </summary>
		public SCVipDayPackage.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool vipPackages;
			public bool selectedVipLvl;
			public bool todayDiscount;
			public bool version;
			public bool normalDiscount;
			public bool totalCost;
			public bool buyStatus;
			public bool dayInWeek;
			public bool nextVipLvl;
			public bool preVipLvl;
			public bool selectedDayInWeek;
			public bool dayPackageId;
			public bool upperCompat;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			// Each pass reads one field header. A Stop type ends the struct, and no required-field
			// check follows the loop.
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
					// Field 1 builds a new PrizeInfo and lets it read its own nested fields. A
					// non-Struct field 1 is skipped.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.VipPackages = new PrizeInfo();
						this.VipPackages.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SelectedVipLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Fields 3 and 5 accept only the Byte wire type. Example: a field 3 sent as
					// I32 is skipped, leaving TodayDiscount at 0 and __isset.todayDiscount false.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.TodayDiscount = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// The integer fields (2, 4, 6 and 8–12) each require wire type I32. Any other type
				// is skipped, so a value is never converted from another width.
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Version = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.NormalDiscount = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalCost = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Fields 7 and 13 are booleans. When absent they stay false, so check __isset
				// before relying on the value.
				case 7:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.BuyStatus = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.DayInWeek = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.NextVipLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.PreVipLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 11:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SelectedDayInWeek = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 12:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.DayPackageId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Field 13 is the last known ID. Because dispatch is by ID, its place in the
				// stream does not matter.
				case 13:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.UpperCompat = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Any ID above 13, or any unlisted ID, is skipped whole, so the fields after it
				// still decode.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// ReadFieldEnd follows every field, whether it was read or skipped, so it always
				// pairs with ReadFieldBegin.
				iprot.ReadFieldEnd();
			}
			// ReadStructEnd closes the struct only after the stop marker, leaving the stream at
			// the next value.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
