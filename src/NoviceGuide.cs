/*
 * Carries a record of eleven integers and one list of nested NoviceGuideInfo structs through a
 * Thrift protocol, with field ids 1 to 12 fixed to the wire. Read loops until the stop marker and
 * assigns each recognised field through its property. It hands every list element to
 * NoviceGuideInfo.Read on the same protocol, so that reader must consume exactly one struct. Write
 * mirrors this, emitting flagged fields in id order and calling each element's Write. Properties
 * raise their __isset flag on assignment, and only flagged fields reach the wire.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class NoviceGuide : TBase
{
	private int _mustDo;
	private int _rootUIID;
	private int _uiId;
	private int _isAutoShow;
	private List<NoviceGuideInfo> _guideParts;
	private int _boyStoryID;
	private int _girlStoryID;
	private int _preStoryStep;
	private int _curStoryStep;
	private int _postStoryStep;
	private int _clickTime;
	private int _nextID;

	/// <summary>
	/// Twelve flags, one per field, which Write consults. A flag stays false for any field that is
	/// neither assigned in code nor present in the read stream.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool mustDo;
		public bool rootUIID;
		public bool uiId;
		public bool isAutoShow;
		public bool guideParts;
		public bool boyStoryID;
		public bool girlStoryID;
		public bool preStoryStep;
		public bool curStoryStep;
		public bool postStoryStep;
		public bool clickTime;
		public bool nextID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NoviceGuide()
	{
	}

	public int MustDo
	{
		get { return _mustDo; }
		set { __isset.mustDo = true; _mustDo = value; }
	}

	public int RootUIID
	{
		get { return _rootUIID; }
		set { __isset.rootUIID = true; _rootUIID = value; }
	}

	public int UiId
	{
		get { return _uiId; }
		set { __isset.uiId = true; _uiId = value; }
	}

	public int IsAutoShow
	{
		get { return _isAutoShow; }
		set { __isset.isAutoShow = true; _isAutoShow = value; }
	}

	public List<NoviceGuideInfo> GuideParts
	{
		get { return _guideParts; }
		set { __isset.guideParts = true; _guideParts = value; }
	}

	public int BoyStoryID
	{
		get { return _boyStoryID; }
		set { __isset.boyStoryID = true; _boyStoryID = value; }
	}

	public int GirlStoryID
	{
		get { return _girlStoryID; }
		set { __isset.girlStoryID = true; _girlStoryID = value; }
	}

	public int PreStoryStep
	{
		get { return _preStoryStep; }
		set { __isset.preStoryStep = true; _preStoryStep = value; }
	}

	public int CurStoryStep
	{
		get { return _curStoryStep; }
		set { __isset.curStoryStep = true; _curStoryStep = value; }
	}

	public int PostStoryStep
	{
		get { return _postStoryStep; }
		set { __isset.postStoryStep = true; _postStoryStep = value; }
	}

	public int ClickTime
	{
		get { return _clickTime; }
		set { __isset.clickTime = true; _clickTime = value; }
	}

	public int NextID
	{
		get { return _nextID; }
		set { __isset.nextID = true; _nextID = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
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
			// Each case checks the wire type before reading. An id that arrives with another type,
			// or an id above 12, is passed to Skip. Skip consumes its value so the next
			// ReadFieldBegin starts at the right place.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					MustDo = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					RootUIID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					UiId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					IsAutoShow = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.List)
				{
					// Elements are read into a new list that replaces GuideParts only after
					// ReadListEnd. A read that throws partway therefore leaves the old list in
					// place.
					List<NoviceGuideInfo> _list0 = new List<NoviceGuideInfo>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						// Each element gets its own new instance, so no two elements share state.
						// Each reads its struct starting at the current protocol position.
						NoviceGuideInfo _elem1 = new NoviceGuideInfo();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					GuideParts = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					BoyStoryID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					GirlStoryID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					PreStoryStep = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					CurStoryStep = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					PostStoryStep = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					ClickTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					NextID = iprot.ReadI32();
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
			// ReadFieldEnd closes every field, whether it was read or skipped.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		// The struct name is passed to the protocol, but Read matches fields by id, not by name.
		TStruct struc = new TStruct("NoviceGuide");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Integer fields need only their flag, so a value explicitly set to 0 is still sent, while
		// one never set is left out.
		if (__isset.mustDo)
		{
			field.Name = "mustDo";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MustDo);
			oprot.WriteFieldEnd();
		}
		if (__isset.rootUIID)
		{
			field.Name = "rootUIID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RootUIID);
			oprot.WriteFieldEnd();
		}
		if (__isset.uiId)
		{
			field.Name = "uiId";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UiId);
			oprot.WriteFieldEnd();
		}
		if (__isset.isAutoShow)
		{
			field.Name = "isAutoShow";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IsAutoShow);
			oprot.WriteFieldEnd();
		}
		// The list needs both its flag and a non-null value. The header declares struct elements
		// and GuideParts.Count; for example, 2 parts give a header of 2 followed by two nested
		// structs.
		if (GuideParts != null && __isset.guideParts)
		{
			field.Name = "guideParts";
			field.Type = TType.List;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, GuideParts.Count));
			foreach (NoviceGuideInfo _iter2 in GuideParts)
			{
				// Elements are written in list order, which is the order Read rebuilds them in.
				_iter2.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.boyStoryID)
		{
			field.Name = "boyStoryID";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BoyStoryID);
			oprot.WriteFieldEnd();
		}
		if (__isset.girlStoryID)
		{
			field.Name = "girlStoryID";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GirlStoryID);
			oprot.WriteFieldEnd();
		}
		if (__isset.preStoryStep)
		{
			field.Name = "preStoryStep";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PreStoryStep);
			oprot.WriteFieldEnd();
		}
		if (__isset.curStoryStep)
		{
			field.Name = "curStoryStep";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CurStoryStep);
			oprot.WriteFieldEnd();
		}
		if (__isset.postStoryStep)
		{
			field.Name = "postStoryStep";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PostStoryStep);
			oprot.WriteFieldEnd();
		}
		if (__isset.clickTime)
		{
			field.Name = "clickTime";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ClickTime);
			oprot.WriteFieldEnd();
		}
		// NextID is the last field. The WriteFieldStop below ends the struct for the reader's
		// loop.
		if (__isset.nextID)
		{
			field.Name = "nextID";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NextID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
