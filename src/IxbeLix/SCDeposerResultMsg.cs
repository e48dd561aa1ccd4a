/*
 * Decodes a server reply to a deposer action: a bool result, a nested DeposerScroller, a
 * DeposerGoodsState value and three int counters. Read loops over Thrift fields until Stop, routes
 * IDs 1 to 6 to their setters when the wire type matches, lets the nested scroller read itself
 * from the same protocol, and skips the rest. Each setter raises its __isset flag, so callers can
 * tell received values from defaults. Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDeposerResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDeposerResultMsg()
		{
		}

		private bool _result;
		private DeposerScroller _scroller;
		/// <summary>
		/// Holds the raw I32 from field 3 cast to the enum; values the enum does not name are kept
		/// as they are.
		/// </summary>
		private DeposerGoodsState _state;
		private int _currentNumber;
		private int _ibNumber;
		private int _leftTimes;
		public bool Result
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._result;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.result = true;
				// Result defaults to false, so __isset.result is what separates a received false
				// from a missing field 1.
				this._result = value;
			}
		}
		public DeposerScroller Scroller
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._scroller;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.scroller = true;
				this._scroller = value;
			}
		}
		public DeposerGoodsState State
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._state;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.state = true;
				this._state = value;
			}
		}
		public int CurrentNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._currentNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.currentNumber = true;
				this._currentNumber = value;
			}
		}
		public int IbNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._ibNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.ibNumber = true;
				this._ibNumber = value;
			}
		}
		public int LeftTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._leftTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.leftTimes = true;
				this._leftTimes = value;
			}
		}
		/// <summary>
		/// Six flags, one per property, raised only by the setters and never lowered in this class.
		/// </summary>
		public SCDeposerResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool result;
			public bool scroller;
			public bool state;
			public bool currentNumber;
			public bool ibNumber;
			public bool leftTimes;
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
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						// Only a Bool wire type is accepted; any other type under ID 1 is skipped
						// and Result keeps its prior value.
						this.Result = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The scroller is stored first and then fills itself from iprot, reading
						// up to its own Stop before this loop takes the next field.
						this.Scroller = new DeposerScroller();
						this.Scroller.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Example: an I32 of 1 becomes (DeposerGoodsState)1; no range check is
						// made on the cast.
						this.State = (DeposerGoodsState)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Fields 4 to 6 are plain I32 counters told apart only by ID. Example: ID
						// 6 with value 3 sets LeftTimes to 3, and CurrentNumber and IbNumber stay
						// as they were.
						this.CurrentNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.IbNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.LeftTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are consumed by wire type and dropped, so the loop stays aligned on
				// field headers.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Matched with each ReadFieldBegin, whichever branch handled the field.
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
