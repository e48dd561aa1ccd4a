/*
 * Holds twenty int settings decoded from a Thrift struct, each paired with a flag in the nested
 * Isset struct that records whether the value was assigned. Read walks the protocol's fields and
 * matches each one by numeric field ID, 1 through 20. It stores each value through the matching
 * property setter, so the flag is raised as a side effect. A field with an unknown ID, or with a
 * type other than I32, is skipped and leaves both the value and its flag unchanged. A caller can
 * tell a 0 that was sent from one never sent by checking __isset rather than the property.
 */
using System;
using Thrift.Protocol;

[Serializable]
public class FacebookInviteCfg : TBase
{
	/// <summary>
	/// Holds one bool per setting. All are false on a new instance because the struct is
	/// default-initialised. A flag becomes true only through its property setter, and nothing in
	/// this class clears it again.
	/// </summary>
	[Serializable]
	public struct Isset
	{
		public bool firstInviteFlagID;

		public bool shareCounterID;

		public bool inviteAllFuncID;

		public bool recallAllFuncID;

		public bool inviteAllItemID;

		public bool receiveRewardTimes;

		public bool giveRewardTimes;

		public bool giveRewardFunctionID;

		public bool inviteCounterID;

		public bool faceBookFriendMax;

		public bool recalllistCounterID;

		public bool inviteAwardCounterID;

		public bool faceBookShareFuncID;

		public bool lineShareFuncID;

		public bool faceBookShareCounterID;

		public bool lineShareCounterID;

		public bool recallAwardFuncID;

		public bool recallAwardCounterID;

		public bool inviteRate;

		public bool recallRate;
	}

	/// <summary>
	/// Backing fields default to 0. Any code in this class that assigns one directly bypasses the
	/// matching Isset flag, so assignments go through the properties.
	/// </summary>
	private int _firstInviteFlagID;

	private int _shareCounterID;

	private int _inviteAllFuncID;

	private int _recallAllFuncID;

	private int _inviteAllItemID;

	private int _receiveRewardTimes;

	private int _giveRewardTimes;

	private int _giveRewardFunctionID;

	private int _inviteCounterID;

	private int _faceBookFriendMax;

	private int _recalllistCounterID;

	private int _inviteAwardCounterID;

	private int _faceBookShareFuncID;

	private int _lineShareFuncID;

	private int _faceBookShareCounterID;

	private int _lineShareCounterID;

	private int _recallAwardFuncID;

	private int _recallAwardCounterID;

	private int _inviteRate;

	private int _recallRate;

	/// <summary>
	/// Because this is a public field of struct type, obj.__isset.x = value changes the instance's
	/// own flags. Copying __isset into a local variable and changing that copy does not.
	/// </summary>
	public Isset __isset;

	/// <summary>
	/// Each setter marks its flag before storing the value, so even assigning 0 counts as set. The
	/// getter returns the stored value whether or not the flag is set.
	/// </summary>
	public int FirstInviteFlagID
	{
		get
		{
			return _firstInviteFlagID;
		}
		set
		{
			__isset.firstInviteFlagID = true;
			_firstInviteFlagID = value;
		}
	}

	public int ShareCounterID
	{
		get
		{
			return _shareCounterID;
		}
		set
		{
			__isset.shareCounterID = true;
			_shareCounterID = value;
		}
	}

	public int InviteAllFuncID
	{
		get
		{
			return _inviteAllFuncID;
		}
		set
		{
			__isset.inviteAllFuncID = true;
			_inviteAllFuncID = value;
		}
	}

	public int RecallAllFuncID
	{
		get
		{
			return _recallAllFuncID;
		}
		set
		{
			__isset.recallAllFuncID = true;
			_recallAllFuncID = value;
		}
	}

	public int InviteAllItemID
	{
		get
		{
			return _inviteAllItemID;
		}
		set
		{
			__isset.inviteAllItemID = true;
			_inviteAllItemID = value;
		}
	}

	public int ReceiveRewardTimes
	{
		get
		{
			return _receiveRewardTimes;
		}
		set
		{
			__isset.receiveRewardTimes = true;
			_receiveRewardTimes = value;
		}
	}

	public int GiveRewardTimes
	{
		get
		{
			return _giveRewardTimes;
		}
		set
		{
			__isset.giveRewardTimes = true;
			_giveRewardTimes = value;
		}
	}

	public int GiveRewardFunctionID
	{
		get
		{
			return _giveRewardFunctionID;
		}
		set
		{
			__isset.giveRewardFunctionID = true;
			_giveRewardFunctionID = value;
		}
	}

	public int InviteCounterID
	{
		get
		{
			return _inviteCounterID;
		}
		set
		{
			__isset.inviteCounterID = true;
			_inviteCounterID = value;
		}
	}

	public int FaceBookFriendMax
	{
		get
		{
			return _faceBookFriendMax;
		}
		set
		{
			__isset.faceBookFriendMax = true;
			_faceBookFriendMax = value;
		}
	}

	public int RecalllistCounterID
	{
		get
		{
			return _recalllistCounterID;
		}
		set
		{
			__isset.recalllistCounterID = true;
			_recalllistCounterID = value;
		}
	}

	public int InviteAwardCounterID
	{
		get
		{
			return _inviteAwardCounterID;
		}
		set
		{
			__isset.inviteAwardCounterID = true;
			_inviteAwardCounterID = value;
		}
	}

	public int FaceBookShareFuncID
	{
		get
		{
			return _faceBookShareFuncID;
		}
		set
		{
			__isset.faceBookShareFuncID = true;
			_faceBookShareFuncID = value;
		}
	}

	public int LineShareFuncID
	{
		get
		{
			return _lineShareFuncID;
		}
		set
		{
			__isset.lineShareFuncID = true;
			_lineShareFuncID = value;
		}
	}

	public int FaceBookShareCounterID
	{
		get
		{
			return _faceBookShareCounterID;
		}
		set
		{
			__isset.faceBookShareCounterID = true;
			_faceBookShareCounterID = value;
		}
	}

	public int LineShareCounterID
	{
		get
		{
			return _lineShareCounterID;
		}
		set
		{
			__isset.lineShareCounterID = true;
			_lineShareCounterID = value;
		}
	}

	public int RecallAwardFuncID
	{
		get
		{
			return _recallAwardFuncID;
		}
		set
		{
			__isset.recallAwardFuncID = true;
			_recallAwardFuncID = value;
		}
	}

	public int RecallAwardCounterID
	{
		get
		{
			return _recallAwardCounterID;
		}
		set
		{
			__isset.recallAwardCounterID = true;
			_recallAwardCounterID = value;
		}
	}

	public int InviteRate
	{
		get
		{
			return _inviteRate;
		}
		set
		{
			__isset.inviteRate = true;
			_inviteRate = value;
		}
	}

	public int RecallRate
	{
		get
		{
			return _recallRate;
		}
		set
		{
			__isset.recallRate = true;
			_recallRate = value;
		}
	}

	/// <summary>
	/// Expects iprot to be positioned at the start of a struct. Fields may arrive in any order. If
	/// an ID appears twice, the later value overwrites the earlier one. Fields absent from the
	/// input keep whatever value and flag the instance already had, so reading into a reused
	/// instance mixes old and new data.
	/// </summary>
	public void Read(TProtocol iprot)
	{
		iprot.ReadStructBegin();
		while (true)
		{
			// Each loop pass reads one field header, which carries the field's wire type and
			// numeric ID.
			TField tField = iprot.ReadFieldBegin();
			// A Stop header ends the field list. The loop breaks before ReadFieldEnd, because Stop
			// has no matching field end, and control then goes to ReadStructEnd.
			if (tField.Type == TType.Stop)
			{
				break;
			}
			// The type test is computed once per field and shared by every case. For example,
			// field ID 3 arriving as I64 takes the Skip branch, so InviteAllFuncID and its flag
			// stay as they were.
			bool isI32 = tField.Type == TType.I32;
			switch (tField.ID)
			{
			// Worked example: field ID 1 with type I32 and value 5 sets FirstInviteFlagID to 5 and
			// turns __isset.firstInviteFlagID on.
			case 1:
				if (isI32)
				{
					FirstInviteFlagID = iprot.ReadI32();
				}
				else
				{
					// Skip consumes the mismatched value whatever its type, so the next
					// ReadFieldBegin starts at a field header rather than in the middle of data.
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 2:
				if (isI32)
				{
					ShareCounterID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 3:
				if (isI32)
				{
					InviteAllFuncID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 4:
				if (isI32)
				{
					RecallAllFuncID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 5:
				if (isI32)
				{
					InviteAllItemID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 6:
				if (isI32)
				{
					ReceiveRewardTimes = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 7:
				if (isI32)
				{
					GiveRewardTimes = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 8:
				if (isI32)
				{
					GiveRewardFunctionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 9:
				if (isI32)
				{
					InviteCounterID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 10:
				if (isI32)
				{
					FaceBookFriendMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 11:
				if (isI32)
				{
					RecalllistCounterID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 12:
				if (isI32)
				{
					InviteAwardCounterID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 13:
				if (isI32)
				{
					FaceBookShareFuncID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 14:
				if (isI32)
				{
					LineShareFuncID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 15:
				if (isI32)
				{
					FaceBookShareCounterID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 16:
				if (isI32)
				{
					LineShareCounterID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 17:
				if (isI32)
				{
					RecallAwardFuncID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 18:
				if (isI32)
				{
					RecallAwardCounterID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 19:
				if (isI32)
				{
					InviteRate = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 20:
				if (isI32)
				{
					RecallRate = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			// An unrecognised ID is consumed the same way. This lets input carrying more fields
			// than these twenty still decode, keeping only the IDs listed above.
			default:
				TProtocolUtil.Skip(iprot, tField.Type);
				break;
			}
			// Called after every field, whether it was stored or skipped, so each ReadFieldBegin
			// that did not return Stop is paired with one ReadFieldEnd.
			iprot.ReadFieldEnd();
		}
		// Closes the struct that ReadStructBegin opened. It is reached only through the Stop
		// break, so input without a Stop field keeps the loop reading until the protocol itself
		// fails.
		iprot.ReadStructEnd();
	}

	public void Write(TProtocol oprot)
	{
		ClientLog.Instance.LogError("This function is deleted.");
	}
}
