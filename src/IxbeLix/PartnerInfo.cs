/*
 * Describes a partner as a nested PlayerBaseInfo, a 16-bit model id, a byte stature, a 32-bit skin
 * colour and a list of AvatarInfo entries, serialized as Thrift field ids 1 to 5. Nested structs
 * are read and written by calling their own Read and Write on the same protocol, so the whole tree
 * is streamed in one pass. Setters flag presence. Write requires the flag and, for the struct and
 * the list, also a non-null value. Read leaves fields that are absent from the input as they were.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PartnerInfo : TBase
	{
		private PlayerBaseInfo _playerBaseInfo;
		private short _modelId;
		private byte _stature;
		private int _skinColor;
		private List<AvatarInfo> _avatarInfos;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool playerBaseInfo;
			public bool modelId;
			public bool stature;
			public bool skinColor;
			public bool avatarInfos;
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

		public PartnerInfo()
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
							// The new object is assigned before its Read runs, so the property and
							// its flag are set even if that nested read throws partway.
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
							// A fresh list replaces any earlier one. A header count of 0 gives an
							// empty, non-null list that is still flagged and is written back as an
							// empty list.
							AvatarInfos = new List<AvatarInfo>();
							TList _list0 = iprot.ReadListBegin();
							// The loop runs exactly the count given by the list header, and each
							// element consumes its own struct from the stream.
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
			TStruct struc = new TStruct("PartnerInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Setting PlayerBaseInfo = null still raises the flag, so this null test is what keeps
			// field 1 out of the output in that case.
			if (PlayerBaseInfo != null && __isset.playerBaseInfo)
			{
				field.Name = "playerBaseInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PlayerBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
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
			if (AvatarInfos != null && __isset.avatarInfos)
			{
				field.Name = "avatarInfos";
				field.Type = TType.List;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				// The header declares Struct elements and the current Count, e.g. 3 avatars give a
				// header of (Struct, 3) followed by three nested structs.
				oprot.WriteListBegin(new TList(TType.Struct, AvatarInfos.Count));
				foreach (AvatarInfo _iter0 in AvatarInfos)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
