/*
 * Decodes a Thrift struct of eleven fields: draw counters and IDs as 32-bit ints, a 64-bit
 * LeftTime, a 16-bit Version, a nested LuckCatInfo, a list of LuckCatSuccessInfo structs and a
 * list of 16-bit values. Read loops over field headers until the stop marker and dispatches on IDs
 * 1 to 11. A field is used only if its wire type matches the one expected for that ID; otherwise
 * it is skipped so the stream stays aligned. Every assignment goes through a property whose setter
 * raises the matching __isset flag, letting callers tell received fields from defaults.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLuckCatInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLuckCatInfoMsg()
		{
		}

		private int _drawTimes;
		private int _drawId;
		/// <summary>
		/// LeftTime is the only 64-bit value in this class, and Read accepts it only as I64.
		/// </summary>
		private long _leftTime;
		private LuckCatInfo _luckCatInfo;
		private int _luckDrawFreeTimes;
		private int _luckDrawTimes;
		private int _showVersion;
		private System.Collections.Generic.List<LuckCatSuccessInfo> _successInfoList;
		private int _totalDrawTimes;
		/// <summary>
		/// Version is 16-bit, with a range of -32768 to 32767, and is read only from an I16 field,
		/// unlike the 32-bit ShowVersion.
		/// </summary>
		private short _version;
		private System.Collections.Generic.List<short> _vipTimesList;
		public int DrawTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._drawTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.drawTimes = true;
				this._drawTimes = value;
			}
		}
		public int DrawId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._drawId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.drawId = true;
				this._drawId = value;
			}
		}
		public long LeftTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._leftTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.leftTime = true;
				this._leftTime = value;
			}
		}
		public LuckCatInfo LuckCatInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._luckCatInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.luckCatInfo = true;
				this._luckCatInfo = value;
			}
		}
		public int LuckDrawFreeTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._luckDrawFreeTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.luckDrawFreeTimes = true;
				this._luckDrawFreeTimes = value;
			}
		}
		public int LuckDrawTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._luckDrawTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.luckDrawTimes = true;
				this._luckDrawTimes = value;
			}
		}
		public int ShowVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._showVersion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.showVersion = true;
				this._showVersion = value;
			}
		}
		public System.Collections.Generic.List<LuckCatSuccessInfo> SuccessInfoList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._successInfoList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.successInfoList = true;
				this._successInfoList = value;
			}
		}
		public int TotalDrawTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalDrawTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalDrawTimes = true;
				this._totalDrawTimes = value;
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
		public System.Collections.Generic.List<short> VipTimesList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vipTimesList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vipTimesList = true;
				// Assigning null here still sets the flag, so a true flag does not guarantee a
				// non-null list.
				this._vipTimesList = value;
			}
		}
		/// <summary>
		/// Eleven presence flags, one per property. Read never resets them, so decoding into a
		/// reused instance can leave flags true for fields absent from the newer message.
		/// </summary>
		public SCLuckCatInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool drawTimes;
			public bool drawId;
			public bool leftTime;
			public bool luckCatInfo;
			public bool luckDrawFreeTimes;
			public bool luckDrawTimes;
			public bool showVersion;
			public bool successInfoList;
			public bool totalDrawTimes;
			public bool version;
			public bool vipTimesList;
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
					// A stop marker ends the loop before ReadFieldEnd, because it opens no field
					// that would need closing.
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Field 1 feeds DrawTimes, which is separate from field 6 LuckDrawTimes
						// and field 9 TotalDrawTimes. The three counters come from different IDs
						// and are never combined here.
						this.DrawTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.DrawId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.LeftTime = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A fresh LuckCatInfo is created and reads its own fields from the same
						// protocol. It must stop at its own stop marker so that this loop resumes
						// at the next header of the outer struct.
						this.LuckCatInfo = new LuckCatInfo();
						this.LuckCatInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.LuckDrawFreeTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.LuckDrawTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ShowVersion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is replaced, not appended to. A duplicate field 8 therefore
						// keeps only the last list, and a count of 0 still yields an empty list
						// with its flag set.
						this.SuccessInfoList = new System.Collections.Generic.List<LuckCatSuccessInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop runs exactly the Count taken from the list header. For example,
						// a count of 3 means three LuckCatSuccessInfo objects, each reading one
						// struct from the stream.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							LuckCatSuccessInfo _elem0;
							_elem0 = new LuckCatSuccessInfo();
							_elem0.Read(iprot);
							this.SuccessInfoList.Add(_elem0);
						}
						// Closes the header opened by ReadListBegin and must follow the last
						// element.
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalDrawTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					// Field 10 must arrive as I16. A value sent as I32 is skipped, and Version
					// keeps its prior value.
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.Version = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 11:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.VipTimesList = new System.Collections.Generic.List<short>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						// Each element is read as a 16-bit value. With a header count of 2 the
						// loop calls ReadI16 twice, and the list ends with those two values in
						// stream order.
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							short _elem1;
							_elem1 = iprot.ReadI16();
							this.VipTimesList.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// IDs outside 1 to 11, such as a field 12 added by a sender, are skipped whole.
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
