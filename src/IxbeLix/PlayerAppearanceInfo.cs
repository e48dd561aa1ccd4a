/*
 * Groups data about a player for transfer as Thrift field ids 1 to 6: a nested PlayerBaseInfo, a
 * list of AvatarInfo, a 32-bit model id, a list of BadgeInfo, an online flag and an experience
 * value. Nested structs and list elements are read and written by their own Read and Write on the
 * shared protocol, in the same pass. Each setter flags its field. Write emits flagged fields in id
 * order and requires non-null values for the struct and both lists. Read never clears earlier
 * values, so absent fields keep what the object held.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PlayerAppearanceInfo : TBase
	{
		private PlayerBaseInfo _playerBaseInfo;
		private List<AvatarInfo> _avatarInfos;
		private int _modelId;
		private List<BadgeInfo> _putOnBadges;
		private bool _isOnline;
		private int _exp;
		/// <summary>
		/// A default-constructed instance has every flag false, so its Write produces only the
		/// struct frame and the stop marker.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool playerBaseInfo;
			public bool avatarInfos;
			public bool modelId;
			public bool putOnBadges;
			public bool isOnline;
			public bool exp;
		}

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

		public int ModelId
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

		public bool IsOnline
		{
			get
			{
				return this._isOnline;
			}
			set
			{
				this.__isset.isOnline = true;
				this._isOnline = value;
			}
		}

		public int Exp
		{
			get
			{
				return this._exp;
			}
			set
			{
				this.__isset.exp = true;
				this._exp = value;
			}
		}

		public PlayerAppearanceInfo()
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
						if (field.Type == TType.Struct)
						{
							PlayerBaseInfo = new PlayerBaseInfo();
							// The nested struct reads its own fields up to its own stop marker,
							// and then control returns here for ReadFieldEnd.
							PlayerBaseInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							AvatarInfos = new List<AvatarInfo>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								AvatarInfo _elem0 = new AvatarInfo();
								_elem0.Read(iprot);
								AvatarInfos.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							ModelId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.List)
						{
							PutOnBadges = new List<BadgeInfo>();
							// The count from this header, e.g. 2, drives exactly two BadgeInfo
							// reads before ReadListEnd.
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								BadgeInfo _elem1 = new BadgeInfo();
								_elem1.Read(iprot);
								PutOnBadges.Add(_elem1);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						// Only a Bool wire type is accepted; a 0 or 1 sent as I32 under id 5 is
						// skipped and IsOnline keeps its previous value.
						if (field.Type == TType.Bool)
						{
							IsOnline = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							Exp = iprot.ReadI32();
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
			TStruct struc = new TStruct("PlayerAppearanceInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Assigning null to PlayerBaseInfo raises the flag, yet this test omits field 1, so
			// writing after such an assignment sends no base info.
			if (PlayerBaseInfo != null && __isset.playerBaseInfo)
			{
				field.Name = "playerBaseInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PlayerBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (AvatarInfos != null && __isset.avatarInfos)
			{
				field.Name = "avatarInfos";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, AvatarInfos.Count));
				foreach (AvatarInfo _iter0 in AvatarInfos)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.modelId)
			{
				field.Name = "modelId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ModelId);
				oprot.WriteFieldEnd();
			}
			if (PutOnBadges != null && __isset.putOnBadges)
			{
				field.Name = "putOnBadges";
				field.Type = TType.List;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				// Count is read once for the header, and the foreach must then yield that many
				// BadgeInfo structs for the reader's loop to stay in step.
				oprot.WriteListBegin(new TList(TType.Struct, PutOnBadges.Count));
				foreach (BadgeInfo _iter1 in PutOnBadges)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// The flag, not the value, decides output: IsOnline = false is written as field 5 with
			// false, while an unassigned IsOnline is omitted.
			if (__isset.isOnline)
			{
				field.Name = "isOnline";
				field.Type = TType.Bool;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsOnline);
				oprot.WriteFieldEnd();
			}
			if (__isset.exp)
			{
				field.Name = "exp";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Exp);
				oprot.WriteFieldEnd();
			}
			// The stop marker closes the field sequence so a reader's loop exits, after which the
			// struct end is written.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
