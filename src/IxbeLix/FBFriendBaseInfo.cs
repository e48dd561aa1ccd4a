/*
 * Holds one entry pairing a friend's PlayerBaseInfo with two FBAwardActionType values, one for
 * each direction, and moves it to and from a Thrift protocol. Each property setter also raises its
 * flag in __isset, and Write sends only flagged fields, so a field is on the wire only if it was
 * assigned or read. Read fills the properties through those same setters, so after Read the flags
 * show which fields the stream carried.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class FBFriendBaseInfo : TBase
	{
		private PlayerBaseInfo _friendBaseInfo;
		private FBAwardActionType _friendToOwnAction;
		private FBAwardActionType _ownToFriendAction;
		/// <summary>
		/// Presence flags, one per field; they start false, only the setters turn them on, and
		/// nothing here clears them.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool friendBaseInfo;
			public bool friendToOwnAction;
			public bool ownToFriendAction;
		}

		public PlayerBaseInfo FriendBaseInfo
		{
			get
			{
				return this._friendBaseInfo;
			}
			set
			{
				this.__isset.friendBaseInfo = true;
				this._friendBaseInfo = value;
			}
		}

		public FBAwardActionType FriendToOwnAction
		{
			get
			{
				return this._friendToOwnAction;
			}
			set
			{
				this.__isset.friendToOwnAction = true;
				this._friendToOwnAction = value;
			}
		}

		public FBAwardActionType OwnToFriendAction
		{
			get
			{
				return this._ownToFriendAction;
			}
			set
			{
				this.__isset.ownToFriendAction = true;
				this._ownToFriendAction = value;
			}
		}

		public FBFriendBaseInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						// A field whose ID matches but whose wire type does not is skipped,
						// leaving the property and its flag as they were.
						if (field.Type == TType.Struct)
						{
							FriendBaseInfo = new PlayerBaseInfo();
							FriendBaseInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							// The int from the wire becomes the enum by a plain cast, and Write
							// casts it back, so the number passes through unchanged.
							FriendToOwnAction = (FBAwardActionType)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							OwnToFriendAction = (FBAwardActionType)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("FBFriendBaseInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null struct is left out even when its flag is set, since there is nothing to
			// write.
			if (FriendBaseInfo != null && __isset.friendBaseInfo)
			{
				field.Name = "friendBaseInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				FriendBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.friendToOwnAction)
			{
				field.Name = "friendToOwnAction";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)FriendToOwnAction);
				oprot.WriteFieldEnd();
			}
			if (__isset.ownToFriendAction)
			{
				field.Name = "ownToFriendAction";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)OwnToFriendAction);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
