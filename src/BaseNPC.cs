/*
 * Maps an NPC's sex, 64-bit ID, name, head icon, avatar list, model ID and four action values onto
 * Thrift fields 1 to 10. Each property setter raises its flag in __isset. Read calls those setters
 * for every field whose ID and wire type both match. Write emits only flagged fields, in ID order,
 * and then a stop marker that ends Read's loop on the other side. Unknown IDs and mismatched types
 * are skipped rather than rejected, so a stream carrying extra fields still reads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BaseNPC : TBase
{
	private int _npcSex;
	private long _iD;
	private string _npcName;
	private string _headIcon;
	private List<NPCAvatarInfo> _avatar;
	private int _modelID;
	private int _npcActionIdle;
	private int _npcActionShow;
	private int _npcActionLoop;
	private int _npcActionRegain;

	/// <summary>
	/// Tells absent from default apart: an NPC whose NpcSex was never set and one set to 0 both
	/// return 0, but only the second has __isset.npcSex true and is written.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool npcSex;
		public bool iD;
		public bool npcName;
		public bool headIcon;
		public bool avatar;
		public bool modelID;
		public bool npcActionIdle;
		public bool npcActionShow;
		public bool npcActionLoop;
		public bool npcActionRegain;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseNPC()
	{
	}

	public int NpcSex
	{
		get { return _npcSex; }
		set { __isset.npcSex = true; _npcSex = value; }
	}

	/// <summary>
	/// ID is the only 64-bit field and travels as I64 under field ID 2; a reader that sees ID 2
	/// typed I32 skips it rather than widening it.
	/// </summary>
	public long ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public string NpcName
	{
		get { return _npcName; }
		set { __isset.npcName = true; _npcName = value; }
	}

	public string HeadIcon
	{
		get { return _headIcon; }
		set { __isset.headIcon = true; _headIcon = value; }
	}

	public List<NPCAvatarInfo> Avatar
	{
		get { return _avatar; }
		set { __isset.avatar = true; _avatar = value; }
	}

	public int ModelID
	{
		get { return _modelID; }
		set { __isset.modelID = true; _modelID = value; }
	}

	public int NpcActionIdle
	{
		get { return _npcActionIdle; }
		set { __isset.npcActionIdle = true; _npcActionIdle = value; }
	}

	public int NpcActionShow
	{
		get { return _npcActionShow; }
		set { __isset.npcActionShow = true; _npcActionShow = value; }
	}

	public int NpcActionLoop
	{
		get { return _npcActionLoop; }
		set { __isset.npcActionLoop = true; _npcActionLoop = value; }
	}

	public int NpcActionRegain
	{
		get { return _npcActionRegain; }
		set { __isset.npcActionRegain = true; _npcActionRegain = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Loops until the stop marker. Fields may arrive in any order, and a repeated ID simply
		// overwrites the earlier value through its setter.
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
				if (field.Type == TType.I32)
				{
					NpcSex = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I64)
				{
					ID = iprot.ReadI64();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					NpcName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					HeadIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.List)
				{
					// The entry count comes from the list header and each entry reads itself. A
					// header count of 0 yields an empty list that still marks avatar as set.
					List<NPCAvatarInfo> _list0 = new List<NPCAvatarInfo>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						NPCAvatarInfo _elem1 = new NPCAvatarInfo();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					// Assigned only after ReadListEnd, so an exception inside the loop leaves the
					// old Avatar untouched.
					Avatar = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					ModelID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					NpcActionIdle = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					NpcActionShow = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					NpcActionLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					NpcActionRegain = iprot.ReadI32();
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
			// Runs for matched and skipped fields alike, so every ReadFieldBegin stays paired with
			// a ReadFieldEnd.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("BaseNPC");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field. Each block overwrites Name, Type and ID before
		// WriteFieldBegin, and these IDs must stay in step with the cases Read switches on.
		TField field = new TField();
		// Value-type fields are written whenever flagged, even at 0; the reference-type fields
		// below also need a non-null value.
		if (__isset.npcSex)
		{
			field.Name = "npcSex";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NpcSex);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I64;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI64(ID);
			oprot.WriteFieldEnd();
		}
		// Setting NpcName to null still flags it, but the null check keeps it off the wire, so the
		// reader sees the field as absent.
		if (NpcName != null && __isset.npcName)
		{
			field.Name = "npcName";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(NpcName);
			oprot.WriteFieldEnd();
		}
		if (HeadIcon != null && __isset.headIcon)
		{
			field.Name = "headIcon";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(HeadIcon);
			oprot.WriteFieldEnd();
		}
		if (Avatar != null && __isset.avatar)
		{
			field.Name = "avatar";
			field.Type = TType.List;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			// The header records Struct elements and Avatar.Count, which Read on the other side
			// uses as its loop bound.
			oprot.WriteListBegin(new TList(TType.Struct, Avatar.Count));
			foreach (NPCAvatarInfo _iter2 in Avatar)
			{
				_iter2.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.modelID)
		{
			field.Name = "modelID";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ModelID);
			oprot.WriteFieldEnd();
		}
		if (__isset.npcActionIdle)
		{
			field.Name = "npcActionIdle";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NpcActionIdle);
			oprot.WriteFieldEnd();
		}
		if (__isset.npcActionShow)
		{
			field.Name = "npcActionShow";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NpcActionShow);
			oprot.WriteFieldEnd();
		}
		if (__isset.npcActionLoop)
		{
			field.Name = "npcActionLoop";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NpcActionLoop);
			oprot.WriteFieldEnd();
		}
		if (__isset.npcActionRegain)
		{
			field.Name = "npcActionRegain";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NpcActionRegain);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the reader's while loop; without it Read would keep consuming
		// whatever follows.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
