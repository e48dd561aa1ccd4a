/*
 * Holds twelve values decoded from a Thrift struct: eleven 32-bit integers and the string
 * GuideTitle. Read consumes fields until the Stop marker and routes field IDs 1 to 12 to the
 * matching property setters. Each setter also raises that property's flag in __isset. Unknown IDs
 * and mismatched wire types are skipped, leaving the property and its flag as they were.
 */
using Thrift.Protocol;

/// <summary>
/// Implementing TBase lets this object be handed to Thrift code that reads a struct from a
/// TProtocol.
/// </summary>
[System.Serializable] public class NoviceGuideLimit : TBase
{
	/// <summary>
	/// Defaults are 0 for the integers and null for GuideTitle until a setter or Read assigns them.
	/// </summary>
	private int _GuideID;
	private int _GuideTypeID1;
	private int _GuideTypeID2;
	private int _NextGuideID;
	private int _DefaultOpen;
	private int _Scene;
	private int _BoyLimit;
	private int _GirlLimit;
	private int _CompleteScene;
	private int _BoyCompleteLimit;
	private int _GirlCompleteLimit;
	private string _GuideTitle;

	/// <summary>
	/// One flag per property, raised only by the setters and never lowered by the code shown. A
	/// false flag means the value is still the default and was not received.
	/// </summary>
	public Isset __isset;
	[System.Serializable] public struct Isset {
		public bool GuideID;
		public bool GuideTypeID1;
		public bool GuideTypeID2;
		public bool NextGuideID;
		public bool DefaultOpen;
		public bool Scene;
		public bool BoyLimit;
		public bool GirlLimit;
		public bool CompleteScene;
		public bool BoyCompleteLimit;
		public bool GirlCompleteLimit;
		public bool GuideTitle;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public NoviceGuideLimit() {
	}

	/// <summary>
	/// Every setter here raises its flag before storing the value. Writing 0, such as NextGuideID =
	/// 0, therefore still marks the field as present.
	/// </summary>
	public int GuideID {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _GuideID; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.GuideID = true;
			this._GuideID = value;
		}
	}

	public int GuideTypeID1 {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _GuideTypeID1; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.GuideTypeID1 = true;
			this._GuideTypeID1 = value;
		}
	}

	public int GuideTypeID2 {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _GuideTypeID2; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.GuideTypeID2 = true;
			this._GuideTypeID2 = value;
		}
	}

	public int NextGuideID {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _NextGuideID; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.NextGuideID = true;
			this._NextGuideID = value;
		}
	}

	public int DefaultOpen {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _DefaultOpen; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.DefaultOpen = true;
			this._DefaultOpen = value;
		}
	}

	public int Scene {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _Scene; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.Scene = true;
			this._Scene = value;
		}
	}

	public int BoyLimit {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _BoyLimit; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.BoyLimit = true;
			this._BoyLimit = value;
		}
	}

	public int GirlLimit {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _GirlLimit; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.GirlLimit = true;
			this._GirlLimit = value;
		}
	}

	public int CompleteScene {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _CompleteScene; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.CompleteScene = true;
			this._CompleteScene = value;
		}
	}

	public int BoyCompleteLimit {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _BoyCompleteLimit; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.BoyCompleteLimit = true;
			this._BoyCompleteLimit = value;
		}
	}

	public int GirlCompleteLimit {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _GirlCompleteLimit; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.GirlCompleteLimit = true;
			this._GirlCompleteLimit = value;
		}
	}

	/// <summary>
	/// A null assigned here still sets __isset.GuideTitle to true.
	/// </summary>
	public string GuideTitle {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return _GuideTitle; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			__isset.GuideTitle = true;
			this._GuideTitle = value;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Read (TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// Stop ends the field list and breaks out before ReadFieldEnd, since there is no field
			// body to close.
			if (field.Type == TType.Stop) {
				break;
			}
			// Matching is by numeric ID, so field order on the wire does not matter, and a
			// repeated ID keeps its last value.
			switch (field.ID)
			{
				case 1:
					// The I32 check protects the read. If field 1 arrives with another type, it is
					// skipped, and both GuideID and its flag stay unchanged.
					if (field.Type == TType.I32) {
						GuideID = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32) {
						GuideTypeID1 = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.I32) {
						GuideTypeID2 = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.I32) {
						NextGuideID = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.I32) {
						DefaultOpen = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 6:
					if (field.Type == TType.I32) {
						Scene = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 7:
					if (field.Type == TType.I32) {
						BoyLimit = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 8:
					if (field.Type == TType.I32) {
						GirlLimit = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 9:
					if (field.Type == TType.I32) {
						CompleteScene = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 10:
					if (field.Type == TType.I32) {
						BoyCompleteLimit = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 11:
					if (field.Type == TType.I32) {
						GirlCompleteLimit = iprot.ReadI32();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 12:
					// Field 12 is the only string. Every other known ID here expects I32.
					if (field.Type == TType.String) {
						GuideTitle = iprot.ReadString();
					} else {
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				// IDs beyond 12 are consumed whole by type, so extra fields in the data are
				// tolerated.
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					break;
			}
			// Closes each non-Stop field so that every ReadFieldBegin is paired with an end.
			iprot.ReadFieldEnd();
		}
		// Closes the struct opened before the loop, and runs only after the Stop marker ends it.
		iprot.ReadStructEnd();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot) {
		ClientLog.Instance.LogError("This function is deleted.");
	}

}
