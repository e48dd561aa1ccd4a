/*
 * Holds twenty values decoded from a Thrift struct: eighteen 32-bit integers and the two strings
 * WidgetName and NoteMessage. Read walks the incoming fields one at a time and matches each field
 * ID from 1 to 20 to one property. It assigns through that property's setter, which also raises
 * the matching flag in __isset. A field with an unknown ID or an unexpected wire type is consumed
 * and dropped, so its property keeps whatever value it already held. Callers use __isset, not the
 * value, to tell a value received on the wire from a default zero or null.
 */
using Thrift.Protocol;

/// <summary>
/// Implementing TBase lets this object be handed to Thrift code that reads a struct from a
/// TProtocol.
/// </summary>
[System.Serializable] public class NoviceGuideInfo : TBase
{
	/// <summary>
	/// Backing fields start at 0, or null for the strings, and are changed only through the
	/// property setters below. A property's getter returns this raw value whether or not its flag
	/// in __isset is set.
	/// </summary>
	private int _DelayTime;
	private int _DuringTime;
	private string _WidgetName;
	private int _BoyItemID;
	private int _GirlItemID;
	private int _Transparency;
	private int _Effect;
	private int _ZCoordinate;
	private int _NoteDirection;
	private string _NoteMessage;
	private int _NoteMessageCorrectionX;
	private int _NoteMessageCorrectionY;
	private int _ArrowDirection;
	private int _ArrowCorrectionX;
	private int _ArrowCorrectionY;
	private int _Hand;
	private int _HandMove;
	private int _ClickEvent;
	private int _FuncID;
	private int _FuncType;

	/// <summary>
	/// Holds one presence flag per property. Only the setters raise a flag, and no shown code ever
	/// lowers one. Because this is a public field, a caller can clear flags by assigning a fresh
	/// Isset before reusing the object.
	/// </summary>
	public Isset __isset;
	/// <summary>
	/// A value type, so copying __isset out of the object gives an independent snapshot of the
	/// flags at that moment.
	/// </summary>
	[System.Serializable] public struct Isset {
		public bool DelayTime;
		public bool DuringTime;
		public bool WidgetName;
		public bool BoyItemID;
		public bool GirlItemID;
		public bool Transparency;
		public bool Effect;
		public bool ZCoordinate;
		public bool NoteDirection;
		public bool NoteMessage;
		public bool NoteMessageCorrectionX;
		public bool NoteMessageCorrectionY;
		public bool ArrowDirection;
		public bool ArrowCorrectionX;
		public bool ArrowCorrectionY;
		public bool Hand;
		public bool HandMove;
		public bool ClickEvent;
		public bool FuncID;
		public bool FuncType;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public NoviceGuideInfo() {
	}

	/// <summary>
	/// Every setter in this class follows this pattern: it raises the flag, then stores the value.
	/// Assigning the default still counts as set. For example, DelayTime = 0 leaves the value at 0
	/// but turns __isset.DelayTime from false to true.
	/// </summary>
	public int DelayTime {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _DelayTime; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.DelayTime = true;
			this._DelayTime = value;
		}
	}

	public int DuringTime {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _DuringTime; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.DuringTime = true;
			this._DuringTime = value;
		}
	}

	/// <summary>
	/// Assigning null still raises __isset.WidgetName, so a true flag does not guarantee a non-null
	/// string.
	/// </summary>
	public string WidgetName {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _WidgetName; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.WidgetName = true;
			this._WidgetName = value;
		}
	}

	public int BoyItemID {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _BoyItemID; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.BoyItemID = true;
			this._BoyItemID = value;
		}
	}

	public int GirlItemID {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _GirlItemID; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.GirlItemID = true;
			this._GirlItemID = value;
		}
	}

	public int Transparency {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _Transparency; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.Transparency = true;
			this._Transparency = value;
		}
	}

	public int Effect {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _Effect; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.Effect = true;
			this._Effect = value;
		}
	}

	public int ZCoordinate {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _ZCoordinate; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.ZCoordinate = true;
			this._ZCoordinate = value;
		}
	}

	public int NoteDirection {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _NoteDirection; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.NoteDirection = true;
			this._NoteDirection = value;
		}
	}

	/// <summary>
	/// Like WidgetName, this flag is raised even when the string assigned is null or empty.
	/// </summary>
	public string NoteMessage {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _NoteMessage; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.NoteMessage = true;
			this._NoteMessage = value;
		}
	}

	public int NoteMessageCorrectionX {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _NoteMessageCorrectionX; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.NoteMessageCorrectionX = true;
			this._NoteMessageCorrectionX = value;
		}
	}

	public int NoteMessageCorrectionY {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _NoteMessageCorrectionY; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.NoteMessageCorrectionY = true;
			this._NoteMessageCorrectionY = value;
		}
	}

	public int ArrowDirection {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _ArrowDirection; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.ArrowDirection = true;
			this._ArrowDirection = value;
		}
	}

	public int ArrowCorrectionX {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _ArrowCorrectionX; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.ArrowCorrectionX = true;
			this._ArrowCorrectionX = value;
		}
	}

	public int ArrowCorrectionY {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _ArrowCorrectionY; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.ArrowCorrectionY = true;
			this._ArrowCorrectionY = value;
		}
	}

	public int Hand {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _Hand; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.Hand = true;
			this._Hand = value;
		}
	}

	public int HandMove {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _HandMove; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.HandMove = true;
			this._HandMove = value;
		}
	}

	public int ClickEvent {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _ClickEvent; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.ClickEvent = true;
			this._ClickEvent = value;
		}
	}

	public int FuncID {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _FuncID; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.FuncID = true;
			this._FuncID = value;
		}
	}

	public int FuncType {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _FuncType; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.FuncType = true;
			this._FuncType = value;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Read (TProtocol iprot)
	{
		TField field;
		// Opens the struct. The matching ReadStructEnd after the loop must run for the protocol to
		// stay positioned for whatever follows this struct.
		iprot.ReadStructBegin();
		while (true)
		{
			// Each pass reads one field header, which carries the field's wire type and numeric
			// ID.
			field = iprot.ReadFieldBegin();
			// The Stop marker ends the field list. The loop exits before ReadFieldEnd because Stop
			// has no field body.
			if (field.Type == TType.Stop) {
				break;
			}
			// Dispatch uses the numeric ID, so fields may arrive in any order. If an ID repeats,
			// the later value overwrites the earlier one through the setter.
			switch (field.ID)
			{
				case 1:
					// The value is taken only when the wire type matches the property's type. For
					// example, if field 1 arrives as a string, Skip consumes it, DelayTime is
					// unchanged and __isset.DelayTime is not raised.
					if (field.Type == TType.I32) {
						DelayTime = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32) {
						DuringTime = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					// Fields 3 and 10 are the only ones read as strings. Every other known ID
					// expects I32.
					if (field.Type == TType.String) {
						WidgetName = iprot.ReadString();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.I32) {
						BoyItemID = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.I32) {
						GirlItemID = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 6:
					if (field.Type == TType.I32) {
						Transparency = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 7:
					if (field.Type == TType.I32) {
						Effect = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 8:
					if (field.Type == TType.I32) {
						ZCoordinate = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 9:
					if (field.Type == TType.I32) {
						NoteDirection = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 10:
					if (field.Type == TType.String) {
						NoteMessage = iprot.ReadString();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 11:
					if (field.Type == TType.I32) {
						NoteMessageCorrectionX = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 12:
					if (field.Type == TType.I32) {
						NoteMessageCorrectionY = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 13:
					if (field.Type == TType.I32) {
						ArrowDirection = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 14:
					if (field.Type == TType.I32) {
						ArrowCorrectionX = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 15:
					if (field.Type == TType.I32) {
						ArrowCorrectionY = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 16:
					if (field.Type == TType.I32) {
						Hand = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 17:
					if (field.Type == TType.I32) {
						HandMove = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 18:
					if (field.Type == TType.I32) {
						ClickEvent = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 19:
					if (field.Type == TType.I32) {
						FuncID = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 20:
					if (field.Type == TType.I32) {
						FuncType = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				// An ID outside 1 to 20, such as 21, is consumed by type, including any nested
				// content, so newer or unknown fields do not break the read.
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					break;
			}
			// Closes every field that was not Stop, whether it was read, skipped or unknown,
			// keeping the begin and end calls paired.
			iprot.ReadFieldEnd();
		}
		// Called once, after the Stop marker, to close the struct opened before the loop.
		iprot.ReadStructEnd();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot) {
		ClientLog.Instance.LogError("This function is deleted.");
	}

}
