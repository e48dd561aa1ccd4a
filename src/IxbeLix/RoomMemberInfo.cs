/*
 * Describes one room member as a Thrift struct with fields 1 to 23. The fields cover base player
 * data, model and stature, badges and avatars, a seat, several status bytes, a 3D position, target
 * ids and a readiness flag. Each property setter records presence in __isset. Write emits fields
 * in ascending ID order and skips any whose flag is false and any reference-typed field that is
 * null. Read loops over incoming field headers until Stop, dispatches on ID and expected type,
 * delegates nested structs and list elements to their own Read methods, and skips anything
 * unrecognized.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class RoomMemberInfo : TBase
	{
		private PlayerBaseInfo _playerBaseInfo;
		private short _modelId;
		private byte _stature;
		private int _skinColor;
		private List<BadgeInfo> _putOnBadges;
		private List<AvatarInfo> _avatarInfos;
		private Dictionary<byte, int> _danceFashionIds;
		private int _seatId;
		private byte _targetGroundStatus;
		private byte _actionStatus;
		private bool _isChangingAvatar;
		/// <summary>
		/// Positions are held as float but cross the wire as Double; Read narrows them and Write
		/// widens them.
		/// </summary>
		private float _positionX;
		private float _positionY;
		private float _positionZ;
		private int _objId;
		private int _objParam;
		private long _groundActionTargetCharId;
		private List<long> _ridePartnerCharIds;
		private bool _isReady;
		private PlayerInRoomInfo _playerInRoomInfo;
		private long _talkTime;
		private byte _prepareStatus;
		private long _theOneCharId;
		/// <summary>
		/// Public and mutable: setting __isset.seatId = false makes the next Write omit field 8
		/// without touching _seatId.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool playerBaseInfo;
			public bool modelId;
			public bool stature;
			public bool skinColor;
			public bool putOnBadges;
			public bool avatarInfos;
			public bool danceFashionIds;
			public bool seatId;
			public bool targetGroundStatus;
			public bool actionStatus;
			public bool isChangingAvatar;
			public bool positionX;
			public bool positionY;
			public bool positionZ;
			public bool objId;
			public bool objParam;
			public bool groundActionTargetCharId;
			public bool ridePartnerCharIds;
			public bool isReady;
			public bool playerInRoomInfo;
			public bool talkTime;
			public bool prepareStatus;
			public bool theOneCharId;
		}

		/// <summary>
		/// The property and its type share the name PlayerBaseInfo; in Read, new PlayerBaseInfo()
		/// still resolves to the type.
		/// </summary>
		public PlayerBaseInfo PlayerBaseInfo
		{
			get
			{
				return this._playerBaseInfo;
			}
			set
			{
				this.__isset.playerBaseInfo = true;
				this._playerBaseInfo = value;
			}
		}

		public short ModelId
		{
			get
			{
				return this._modelId;
			}
			set
			{
				this.__isset.modelId = true;
				this._modelId = value;
			}
		}

		public byte Stature
		{
			get
			{
				return this._stature;
			}
			set
			{
				this.__isset.stature = true;
				this._stature = value;
			}
		}

		public int SkinColor
		{
			get
			{
				return this._skinColor;
			}
			set
			{
				this.__isset.skinColor = true;
				this._skinColor = value;
			}
		}

		public List<BadgeInfo> PutOnBadges
		{
			get
			{
				return this._putOnBadges;
			}
			set
			{
				this.__isset.putOnBadges = true;
				this._putOnBadges = value;
			}
		}

		public List<AvatarInfo> AvatarInfos
		{
			get
			{
				return this._avatarInfos;
			}
			set
			{
				this.__isset.avatarInfos = true;
				this._avatarInfos = value;
			}
		}

		public Dictionary<byte, int> DanceFashionIds
		{
			get
			{
				return this._danceFashionIds;
			}
			set
			{
				this.__isset.danceFashionIds = true;
				this._danceFashionIds = value;
			}
		}

		public int SeatId
		{
			get
			{
				return this._seatId;
			}
			set
			{
				this.__isset.seatId = true;
				this._seatId = value;
			}
		}

		public byte TargetGroundStatus
		{
			get
			{
				return this._targetGroundStatus;
			}
			set
			{
				this.__isset.targetGroundStatus = true;
				this._targetGroundStatus = value;
			}
		}

		public byte ActionStatus
		{
			get
			{
				return this._actionStatus;
			}
			set
			{
				this.__isset.actionStatus = true;
				this._actionStatus = value;
			}
		}

		/// <summary>
		/// An assigned false is still sent, because presence comes from the flag rather than from
		/// the value.
		/// </summary>
		public bool IsChangingAvatar
		{
			get
			{
				return this._isChangingAvatar;
			}
			set
			{
				this.__isset.isChangingAvatar = true;
				this._isChangingAvatar = value;
			}
		}

		/// <summary>
		/// Setting PositionX does not touch the flags for PositionY or PositionZ, so each
		/// coordinate can be present on its own.
		/// </summary>
		public float PositionX
		{
			get
			{
				return this._positionX;
			}
			set
			{
				this.__isset.positionX = true;
				this._positionX = value;
			}
		}

		public float PositionY
		{
			get
			{
				return this._positionY;
			}
			set
			{
				this.__isset.positionY = true;
				this._positionY = value;
			}
		}

		public float PositionZ
		{
			get
			{
				return this._positionZ;
			}
			set
			{
				this.__isset.positionZ = true;
				this._positionZ = value;
			}
		}

		public int ObjId
		{
			get
			{
				return this._objId;
			}
			set
			{
				this.__isset.objId = true;
				this._objId = value;
			}
		}

		public int ObjParam
		{
			get
			{
				return this._objParam;
			}
			set
			{
				this.__isset.objParam = true;
				this._objParam = value;
			}
		}

		public long GroundActionTargetCharId
		{
			get
			{
				return this._groundActionTargetCharId;
			}
			set
			{
				this.__isset.groundActionTargetCharId = true;
				this._groundActionTargetCharId = value;
			}
		}

		public List<long> RidePartnerCharIds
		{
			get
			{
				return this._ridePartnerCharIds;
			}
			set
			{
				this.__isset.ridePartnerCharIds = true;
				this._ridePartnerCharIds = value;
			}
		}

		public bool IsReady
		{
			get
			{
				return this._isReady;
			}
			set
			{
				this.__isset.isReady = true;
				this._isReady = value;
			}
		}

		/// <summary>
		/// Like PlayerBaseInfo, this nested struct is replaced by a new object each time its field
		/// is read, rather than filled in place.
		/// </summary>
		public PlayerInRoomInfo PlayerInRoomInfo
		{
			get
			{
				return this._playerInRoomInfo;
			}
			set
			{
				this.__isset.playerInRoomInfo = true;
				this._playerInRoomInfo = value;
			}
		}

		public long TalkTime
		{
			get
			{
				return this._talkTime;
			}
			set
			{
				this.__isset.talkTime = true;
				this._talkTime = value;
			}
		}

		/// <summary>
		/// Read accepts any byte for PrepareStatus, ActionStatus and TargetGroundStatus and stores
		/// it unchecked.
		/// </summary>
		public byte PrepareStatus
		{
			get
			{
				return this._prepareStatus;
			}
			set
			{
				this.__isset.prepareStatus = true;
				this._prepareStatus = value;
			}
		}

		public long TheOneCharId
		{
			get
			{
				return this._theOneCharId;
			}
			set
			{
				this.__isset.theOneCharId = true;
				this._theOneCharId = value;
			}
		}

		/// <summary>
		/// Starts with every flag false and every reference null, so Write on a new instance emits
		/// only the stop marker.
		/// </summary>
		public RoomMemberInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			// A single TField local receives each header in turn, and its Type is checked for Stop
			// before the ID is examined.
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				// Each case also checks the wire type before decoding, so a matching ID alone is
				// not enough for a value to be read.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.Struct)
						{
							// The nested object is assigned and flagged before its own Read
							// consumes the bytes, so a failure inside that Read leaves a partly
							// filled PlayerBaseInfo in place.
							PlayerBaseInfo = new PlayerBaseInfo();
							PlayerBaseInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I16)
						{
							ModelId = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Byte)
						{
							Stature = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							SkinColor = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.List)
						{
							// Each list field builds a new list, so a repeated field ID replaces
							// the earlier elements instead of appending to them.
							PutOnBadges = new List<BadgeInfo>();
							TList _list0 = iprot.ReadListBegin();
							// The element count comes from the list header, and each element is a
							// full BadgeInfo struct read in place from the same protocol.
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								BadgeInfo _elem0 = new BadgeInfo();
								_elem0.Read(iprot);
								PutOnBadges.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.List)
						{
							// AvatarInfos follows the same pattern with its own counter variables,
							// so the two list reads share no state.
							AvatarInfos = new List<AvatarInfo>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								AvatarInfo _elem1 = new AvatarInfo();
								_elem1.Read(iprot);
								AvatarInfos.Add(_elem1);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.Map)
						{
							// Keys are bytes and values are ints on the wire. A repeated key
							// overwrites the previous value, so three entries with key 2 appearing
							// twice leave two entries.
							DanceFashionIds = new Dictionary<byte, int>();
							TMap _map2 = iprot.ReadMapBegin();
							for (int _i2 = 0; _i2 < _map2.Count; ++_i2)
							{
								byte _key2 = iprot.ReadByte();
								int _val2 = iprot.ReadI32();
								DanceFashionIds[_key2] = _val2;
							}
							iprot.ReadMapEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						// SeatId, ObjId and ObjParam use the same check-then-read pattern for I32;
						// a mismatched type leaves the old value and its flag untouched.
						if (field.Type == TType.I32)
						{
							SeatId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.Byte)
						{
							TargetGroundStatus = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.Byte)
						{
							ActionStatus = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						// Bool fields are checked for TType.Bool; any other type is skipped, and
						// IsChangingAvatar keeps its earlier value.
						if (field.Type == TType.Bool)
						{
							IsChangingAvatar = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.Double)
						{
							// The wire double is narrowed to float. For example, 0.1 becomes the
							// nearest float, about 0.100000001, and doubles beyond float range
							// become infinity.
							PositionX = (float)iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.Double)
						{
							PositionY = (float)iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 14:
						if (field.Type == TType.Double)
						{
							PositionZ = (float)iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 15:
						if (field.Type == TType.I32)
						{
							ObjId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 16:
						if (field.Type == TType.I32)
						{
							ObjParam = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// GroundActionTargetCharId, TalkTime and TheOneCharId are I64 on the wire and
					// long in memory, so no conversion happens.
					case 17:
						if (field.Type == TType.I64)
						{
							GroundActionTargetCharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 18:
						if (field.Type == TType.List)
						{
							// The elements are bare I64 values read directly, not nested structs.
							RidePartnerCharIds = new List<long>();
							TList _list3 = iprot.ReadListBegin();
							for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
							{
								long _elem3 = iprot.ReadI64();
								RidePartnerCharIds.Add(_elem3);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 19:
						if (field.Type == TType.Bool)
						{
							IsReady = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 20:
						if (field.Type == TType.Struct)
						{
							// Same pattern as field 1: a new PlayerInRoomInfo is attached before
							// its Read runs and replaces any earlier instance.
							PlayerInRoomInfo = new PlayerInRoomInfo();
							PlayerInRoomInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 21:
						if (field.Type == TType.I64)
						{
							TalkTime = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 22:
						if (field.Type == TType.Byte)
						{
							PrepareStatus = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 23:
						if (field.Type == TType.I64)
						{
							TheOneCharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// IDs outside 1 to 23 land here and are skipped, so extra fields from a peer
					// do not break decoding.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// ReadFieldEnd runs for every handled or skipped field, which keeps the protocol
				// in step before the next header.
				iprot.ReadFieldEnd();
			}
			// Reached only after a Stop header breaks the loop.
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("RoomMemberInfo");
			oprot.WriteStructBegin(struc);
			// One TField is reused, and each block rewrites Name, Type and ID before
			// WriteFieldBegin, so no value leaks between fields.
			TField field = new TField();
			// Reference fields need both checks: after an explicit null assignment the flag is
			// true while the value is null, and PlayerBaseInfo.Write would then throw.
			if (PlayerBaseInfo != null && __isset.playerBaseInfo)
			{
				field.Name = "playerBaseInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PlayerBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// Value fields check only the flag, so a ModelId of 0 is sent if it was ever assigned
			// and omitted if it was never set.
			if (__isset.modelId)
			{
				field.Name = "modelId";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(ModelId);
				oprot.WriteFieldEnd();
			}
			if (__isset.stature)
			{
				field.Name = "stature";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Stature);
				oprot.WriteFieldEnd();
			}
			if (__isset.skinColor)
			{
				field.Name = "skinColor";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SkinColor);
				oprot.WriteFieldEnd();
			}
			// An empty but non-null list passes and is written with a header count of 0, which
			// Read turns back into an empty, flagged list.
			if (PutOnBadges != null && __isset.putOnBadges)
			{
				field.Name = "putOnBadges";
				field.Type = TType.List;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				// The header count is PutOnBadges.Count, taken before iterating; changing the list
				// during Write makes the enumerator throw.
				oprot.WriteListBegin(new TList(TType.Struct, PutOnBadges.Count));
				foreach (BadgeInfo _iter0 in PutOnBadges)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (AvatarInfos != null && __isset.avatarInfos)
			{
				field.Name = "avatarInfos";
				field.Type = TType.List;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, AvatarInfos.Count));
				foreach (AvatarInfo _iter1 in AvatarInfos)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (DanceFashionIds != null && __isset.danceFashionIds)
			{
				field.Name = "danceFashionIds";
				field.Type = TType.Map;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				// The declared key and value types must match the WriteByte/WriteI32 pair in the
				// loop and the ReadByte/ReadI32 pair in Read.
				oprot.WriteMapBegin(new TMap(TType.Byte, TType.I32, DanceFashionIds.Count));
				foreach (KeyValuePair<byte, int> _iter2 in DanceFashionIds)
				{
					oprot.WriteByte(_iter2.Key);
					oprot.WriteI32(_iter2.Value);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.seatId)
			{
				field.Name = "seatId";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SeatId);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetGroundStatus)
			{
				field.Name = "targetGroundStatus";
				field.Type = TType.Byte;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(TargetGroundStatus);
				oprot.WriteFieldEnd();
			}
			if (__isset.actionStatus)
			{
				field.Name = "actionStatus";
				field.Type = TType.Byte;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ActionStatus);
				oprot.WriteFieldEnd();
			}
			if (__isset.isChangingAvatar)
			{
				field.Name = "isChangingAvatar";
				field.Type = TType.Bool;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsChangingAvatar);
				oprot.WriteFieldEnd();
			}
			if (__isset.positionX)
			{
				field.Name = "positionX";
				field.Type = TType.Double;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				// The float widens to double exactly, so a value read earlier as 0.1 goes back out
				// as about 0.10000000149, not 0.1.
				oprot.WriteDouble(PositionX);
				oprot.WriteFieldEnd();
			}
			if (__isset.positionY)
			{
				field.Name = "positionY";
				field.Type = TType.Double;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(PositionY);
				oprot.WriteFieldEnd();
			}
			if (__isset.positionZ)
			{
				field.Name = "positionZ";
				field.Type = TType.Double;
				field.ID = 14;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(PositionZ);
				oprot.WriteFieldEnd();
			}
			if (__isset.objId)
			{
				field.Name = "objId";
				field.Type = TType.I32;
				field.ID = 15;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ObjId);
				oprot.WriteFieldEnd();
			}
			if (__isset.objParam)
			{
				field.Name = "objParam";
				field.Type = TType.I32;
				field.ID = 16;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ObjParam);
				oprot.WriteFieldEnd();
			}
			if (__isset.groundActionTargetCharId)
			{
				field.Name = "groundActionTargetCharId";
				field.Type = TType.I64;
				field.ID = 17;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(GroundActionTargetCharId);
				oprot.WriteFieldEnd();
			}
			if (RidePartnerCharIds != null && __isset.ridePartnerCharIds)
			{
				field.Name = "ridePartnerCharIds";
				field.Type = TType.List;
				field.ID = 18;
				oprot.WriteFieldBegin(field);
				// Element type I64 matches the ReadI64 loop in Read, and each id is written bare,
				// with no per-element struct framing.
				oprot.WriteListBegin(new TList(TType.I64, RidePartnerCharIds.Count));
				foreach (long _iter3 in RidePartnerCharIds)
				{
					oprot.WriteI64(_iter3);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.isReady)
			{
				field.Name = "isReady";
				field.Type = TType.Bool;
				field.ID = 19;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsReady);
				oprot.WriteFieldEnd();
			}
			// Field 20 is a nested struct that PlayerInRoomInfo writes itself between this field's
			// begin and end markers.
			if (PlayerInRoomInfo != null && __isset.playerInRoomInfo)
			{
				field.Name = "playerInRoomInfo";
				field.Type = TType.Struct;
				field.ID = 20;
				oprot.WriteFieldBegin(field);
				PlayerInRoomInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.talkTime)
			{
				field.Name = "talkTime";
				field.Type = TType.I64;
				field.ID = 21;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TalkTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.prepareStatus)
			{
				field.Name = "prepareStatus";
				field.Type = TType.Byte;
				field.ID = 22;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(PrepareStatus);
				oprot.WriteFieldEnd();
			}
			// Field 23 is the highest ID; a further field needs an unused ID added both here and
			// in Read's switch.
			if (__isset.theOneCharId)
			{
				field.Name = "theOneCharId";
				field.Type = TType.I64;
				field.ID = 23;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TheOneCharId);
				oprot.WriteFieldEnd();
			}
			// Written unconditionally, even when every flag is false, so the output is at least an
			// empty struct that the reader loop can end on.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
