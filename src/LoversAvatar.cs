/*
 * Holds one record of eight values, six 32-bit integers and two integer lists, and moves it to and
 * from a Thrift protocol. Each property setter marks its field in __isset. Read fills the fields
 * through those setters, so every field it decodes is marked. Write emits only the marked fields,
 * in field-ID order 1 to 8, followed by the stop marker. Read and Write must agree on each field's
 * ID and type, because a field read under an unexpected type is skipped, not converted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LoversAvatar : TBase
{
	private int _iD;
	private int _cameraOffsetUI;
	private int _scaleUI;
	private int _showRangeScene;
	private List<int> _maleAvatar;
	private List<int> _femaleAvatar;
	private int _cameraOffsetScene;
	private int _scaleScene;

	/// <summary>
	/// Tracks which fields were assigned. A field set to 0 is still marked, so Write can tell an
	/// explicit zero from a field never set. Nothing here clears a flag.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool iD;
		public bool cameraOffsetUI;
		public bool scaleUI;
		public bool showRangeScene;
		public bool maleAvatar;
		public bool femaleAvatar;
		public bool cameraOffsetScene;
		public bool scaleScene;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoversAvatar()
	{
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int CameraOffsetUI
	{
		get { return _cameraOffsetUI; }
		set { __isset.cameraOffsetUI = true; _cameraOffsetUI = value; }
	}

	public int ScaleUI
	{
		get { return _scaleUI; }
		set { __isset.scaleUI = true; _scaleUI = value; }
	}

	public int ShowRangeScene
	{
		get { return _showRangeScene; }
		set { __isset.showRangeScene = true; _showRangeScene = value; }
	}

	public List<int> MaleAvatar
	{
		get { return _maleAvatar; }
		// Assigning null still marks the field, but Write skips a null list, so that list is left
		// out just as if it were unset.
		set { __isset.maleAvatar = true; _maleAvatar = value; }
	}

	public List<int> FemaleAvatar
	{
		get { return _femaleAvatar; }
		set { __isset.femaleAvatar = true; _femaleAvatar = value; }
	}

	public int CameraOffsetScene
	{
		get { return _cameraOffsetScene; }
		set { __isset.cameraOffsetScene = true; _cameraOffsetScene = value; }
	}

	public int ScaleScene
	{
		get { return _scaleScene; }
		set { __isset.scaleScene = true; _scaleScene = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Fields arrive in whatever order the sender wrote them, and the loop runs until the Stop
		// marker. A field that appears twice keeps the later value. Fields missing from the stream
		// keep whatever this object held before, since Read clears nothing.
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
					ID = iprot.ReadI32();
				}
				else
				{
					// A known ID with an unexpected type is consumed and dropped, which keeps the
					// reader aligned. The field stays unmarked unless it was set earlier.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					CameraOffsetUI = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					ScaleUI = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					ShowRangeScene = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.List)
				{
					// A fresh list replaces the old one rather than appending to it, so the
					// element count equals the header's Count. A Count of 0 yields an empty list
					// that is still marked as set.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					MaleAvatar = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.List)
				{
					List<int> _list1 = new List<int>();
					TList _tlist1 = iprot.ReadListBegin();
					for (int _i1 = 0; _i1 < _tlist1.Count; ++_i1)
					{
						_list1.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					FemaleAvatar = _list1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					CameraOffsetScene = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					ScaleScene = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Any ID other than 1 to 8 is skipped whole by its type, nested values included.
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("LoversAvatar");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field. Each block sets Name, Type and ID before
		// WriteFieldBegin, so nothing carries over from the previous field.
		TField field = new TField();
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.cameraOffsetUI)
		{
			field.Name = "cameraOffsetUI";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CameraOffsetUI);
			oprot.WriteFieldEnd();
		}
		if (__isset.scaleUI)
		{
			field.Name = "scaleUI";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ScaleUI);
			oprot.WriteFieldEnd();
		}
		if (__isset.showRangeScene)
		{
			field.Name = "showRangeScene";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShowRangeScene);
			oprot.WriteFieldEnd();
		}
		if (MaleAvatar != null && __isset.maleAvatar)
		{
			field.Name = "maleAvatar";
			field.Type = TType.List;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			// The header's count is taken from Count, and one I32 follows per element. For
			// example, the list {3, 7} writes a header of I32 with a count of 2, then 3 and 7.
			oprot.WriteListBegin(new TList(TType.I32, MaleAvatar.Count));
			foreach (int _iter2 in MaleAvatar)
			{
				oprot.WriteI32(_iter2);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (FemaleAvatar != null && __isset.femaleAvatar)
		{
			field.Name = "femaleAvatar";
			field.Type = TType.List;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, FemaleAvatar.Count));
			foreach (int _iter3 in FemaleAvatar)
			{
				oprot.WriteI32(_iter3);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.cameraOffsetScene)
		{
			field.Name = "cameraOffsetScene";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CameraOffsetScene);
			oprot.WriteFieldEnd();
		}
		if (__isset.scaleScene)
		{
			field.Name = "scaleScene";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ScaleScene);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the struct; without it, Read's loop would not find where this
		// struct ends.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
