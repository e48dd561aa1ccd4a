/*
 * Decodes a server snapshot for the deposer activity: three lists of nested records, an activity
 * state, period numbers and times, a flag, a 64-bit remaining time and a 16-bit version. Read
 * loops over Thrift fields until Stop and routes IDs 1 to 11 to their property setters, each of
 * which also marks the matching __isset flag. List elements decode themselves by calling their own
 * Read on the same protocol. Unknown IDs and mismatched wire types are skipped. Write emits
 * nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDeposerAllInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDeposerAllInfoMsg()
		{
		}

		/// <summary>
		/// Null until field 1 is read as a list; Read then assigns a new list, so a list already
		/// held is replaced, not appended to.
		/// </summary>
		private System.Collections.Generic.List<DeposerInfo> _deposerInfos;
		private int _currencyPeriod;
		private System.Collections.Generic.List<DeposerScroller> _scrollerInfo;
		/// <summary>
		/// Holds whatever int arrived in field 4; the enum cast in Read does not check that the
		/// value is a defined member.
		/// </summary>
		private DeposerActivityState _activityState;
		private int _currenyPeriodTime;
		private bool _isNewScroller;
		private System.Collections.Generic.List<DeposerResult> _lastDeposerResult;
		private int _lastPeriodTime;
		private int _lastperiod;
		/// <summary>
		/// Only an I64 field 10 fills this; an I32 sent under that ID is skipped, not widened.
		/// </summary>
		private long _remainderTime;
		/// <summary>
		/// Filled only from an I16 field 11; other integer widths under that ID are skipped.
		/// </summary>
		private short _version;
		public System.Collections.Generic.List<DeposerInfo> DeposerInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._deposerInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Every setter in this class follows this pattern: the flag turns true even for
				// null or 0, so __isset records that a value was assigned, not that it is
				// meaningful.
				this.__isset.deposerInfos = true;
				this._deposerInfos = value;
			}
		}
		public int CurrencyPeriod
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._currencyPeriod;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.currencyPeriod = true;
				this._currencyPeriod = value;
			}
		}
		public System.Collections.Generic.List<DeposerScroller> ScrollerInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._scrollerInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.scrollerInfo = true;
				this._scrollerInfo = value;
			}
		}
		public DeposerActivityState ActivityState
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activityState;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activityState = true;
				this._activityState = value;
			}
		}
		public int CurrenyPeriodTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._currenyPeriodTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.currenyPeriodTime = true;
				this._currenyPeriodTime = value;
			}
		}
		public bool IsNewScroller
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isNewScroller;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isNewScroller = true;
				this._isNewScroller = value;
			}
		}
		public System.Collections.Generic.List<DeposerResult> LastDeposerResult
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lastDeposerResult;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lastDeposerResult = true;
				this._lastDeposerResult = value;
			}
		}
		public int LastPeriodTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lastPeriodTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lastPeriodTime = true;
				this._lastPeriodTime = value;
			}
		}
		public int Lastperiod
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lastperiod;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lastperiod = true;
				this._lastperiod = value;
			}
		}
		public long RemainderTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._remainderTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.remainderTime = true;
				this._remainderTime = value;
			}
		}
		public short Version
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
		/// <summary>
		/// One flag per field, all false on a new instance. Nothing in this class resets them, so a
		/// second Read on the same instance keeps flags raised by the first.
		/// </summary>
		public SCDeposerAllInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool deposerInfos;
			public bool currencyPeriod;
			public bool scrollerInfo;
			public bool activityState;
			public bool currenyPeriodTime;
			public bool isNewScroller;
			public bool lastDeposerResult;
			public bool lastPeriodTime;
			public bool lastperiod;
			public bool remainderTime;
			public bool version;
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
					// A list header with Count 0 still yields an empty, non-null list with the
					// flag set, unlike an absent field 1, which leaves a null list and the flag
					// false.
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.DeposerInfos = new System.Collections.Generic.List<DeposerInfo>();
						// The element count comes from the list header; each pass builds a
						// DeposerInfo that reads its own struct from the same protocol, so
						// elements are consumed strictly in order before ReadListEnd.
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							DeposerInfo _elem0;
							_elem0 = new DeposerInfo();
							_elem0.Read(iprot);
							this.DeposerInfos.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Example: field 2 as I32 7 sets CurrencyPeriod to 7 and its flag true; the
					// same ID sent as I64 is skipped and both stay at their defaults.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CurrencyPeriod = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Same decoding as field 1, here for DeposerScroller records in field 3.
						this.ScrollerInfo = new System.Collections.Generic.List<DeposerScroller>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							DeposerScroller _elem1;
							_elem1 = new DeposerScroller();
							_elem1.Read(iprot);
							this.ScrollerInfo.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Example: an I32 value of 2 becomes (DeposerActivityState)2 whether or
						// not the enum names that value.
						this.ActivityState = (DeposerActivityState)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CurrenyPeriodTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						// A false read from the wire still raises the isNewScroller flag, which
						// separates it from a field 6 that never arrived.
						this.IsNewScroller = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Field 7 fills LastDeposerResult the same way, each DeposerResult reading
						// itself from iprot in turn.
						this.LastDeposerResult = new System.Collections.Generic.List<DeposerResult>();
						Thrift.Protocol.TList _list2 = iprot.ReadListBegin();
						for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
						{
							DeposerResult _elem2;
							_elem2 = new DeposerResult();
							_elem2.Read(iprot);
							this.LastDeposerResult.Add(_elem2);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Fields 8 and 9 are both I32, and LastPeriodTime and Lastperiod differ
						// only by ID, so the field ID alone decides which property gets the value.
						this.LastPeriodTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Lastperiod = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// RemainderTime is the one 64-bit value in this message.
						this.RemainderTime = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 11:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.Version = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// IDs outside 1 to 11 are consumed by wire type and dropped, leaving every
				// property and flag as they were.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Runs after every read or skipped field so each ReadFieldBegin is matched before
				// the next field header.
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
