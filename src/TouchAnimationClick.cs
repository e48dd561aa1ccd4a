/*
 * Carries eight optional animation settings, four lists of 32-bit integers and four plain
 * integers, and serializes them through a Thrift protocol under field IDs 1 to 8. Every property
 * setter marks its flag in __isset. Write uses those flags to decide which fields go out, and Read
 * sets them again through the same setters as fields arrive. Write emits fields in ascending ID
 * order and ends with a stop marker, which is what Read's loop waits for. Read only assigns what
 * it finds, so on a reused instance any absent field keeps its earlier value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TouchAnimationClick : TBase
{
	private List<int> _maleBeTouchedAnimGroup;
	private List<int> _femaleBeTouchedAnimGroup;
	private List<int> _maleTouchRevoltAnim;
	private List<int> _femaleTouchRevoltAnim;
	private int _maleBe3DTouchedAnimId;
	private int _femaleBe3DTouchedAnimId;
	private int _maleWin;
	private int _femaleWin;

	/// <summary>
	/// This public struct field lets code outside the class read or change a flag directly. An
	/// integer flag set without a value makes Write send the default 0, while a list flag set on a
	/// null list sends nothing.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool maleBeTouchedAnimGroup;
		public bool femaleBeTouchedAnimGroup;
		public bool maleTouchRevoltAnim;
		public bool femaleTouchRevoltAnim;
		public bool maleBe3DTouchedAnimId;
		public bool femaleBe3DTouchedAnimId;
		public bool maleWin;
		public bool femaleWin;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TouchAnimationClick()
	{
	}

	public List<int> MaleBeTouchedAnimGroup
	{
		get { return _maleBeTouchedAnimGroup; }
		set { __isset.maleBeTouchedAnimGroup = true; _maleBeTouchedAnimGroup = value; }
	}

	public List<int> FemaleBeTouchedAnimGroup
	{
		get { return _femaleBeTouchedAnimGroup; }
		set { __isset.femaleBeTouchedAnimGroup = true; _femaleBeTouchedAnimGroup = value; }
	}

	public List<int> MaleTouchRevoltAnim
	{
		get { return _maleTouchRevoltAnim; }
		set { __isset.maleTouchRevoltAnim = true; _maleTouchRevoltAnim = value; }
	}

	public List<int> FemaleTouchRevoltAnim
	{
		get { return _femaleTouchRevoltAnim; }
		set { __isset.femaleTouchRevoltAnim = true; _femaleTouchRevoltAnim = value; }
	}

	public int MaleBe3DTouchedAnimId
	{
		get { return _maleBe3DTouchedAnimId; }
		set { __isset.maleBe3DTouchedAnimId = true; _maleBe3DTouchedAnimId = value; }
	}

	public int FemaleBe3DTouchedAnimId
	{
		get { return _femaleBe3DTouchedAnimId; }
		set { __isset.femaleBe3DTouchedAnimId = true; _femaleBe3DTouchedAnimId = value; }
	}

	public int MaleWin
	{
		get { return _maleWin; }
		set { __isset.maleWin = true; _maleWin = value; }
	}

	public int FemaleWin
	{
		get { return _femaleWin; }
		set { __isset.femaleWin = true; _femaleWin = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Reads field by field until the protocol reports a Stop type. IDs 1 to 4 expect List and
		// IDs 5 to 8 expect I32. Any type mismatch or unknown ID is skipped whole, so later fields
		// still line up.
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
				if (field.Type == TType.List)
				{
					// The list is built locally and handed to the setter only after ReadListEnd,
					// so the property never holds a half-filled list. An incoming list with count
					// 0 still yields a non-null empty list with its flag set.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					// The element count comes from the list header, and exactly that many ReadI32
					// calls are made. For example, a header of 3 consumes three integers.
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					MaleBeTouchedAnimGroup = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					List<int> _list1 = new List<int>();
					TList _tlist1 = iprot.ReadListBegin();
					for (int _i1 = 0; _i1 < _tlist1.Count; ++_i1)
					{
						_list1.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					FemaleBeTouchedAnimGroup = _list1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.List)
				{
					List<int> _list2 = new List<int>();
					TList _tlist2 = iprot.ReadListBegin();
					for (int _i2 = 0; _i2 < _tlist2.Count; ++_i2)
					{
						_list2.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					MaleTouchRevoltAnim = _list2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.List)
				{
					List<int> _list3 = new List<int>();
					TList _tlist3 = iprot.ReadListBegin();
					for (int _i3 = 0; _i3 < _tlist3.Count; ++_i3)
					{
						_list3.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					FemaleTouchRevoltAnim = _list3;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					MaleBe3DTouchedAnimId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					FemaleBe3DTouchedAnimId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					MaleWin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					FemaleWin = iprot.ReadI32();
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
			// Called after every field, skipped ones included, to close the field the protocol
			// opened.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("TouchAnimationClick");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field, and its Name, Type and ID are overwritten before
		// each WriteFieldBegin.
		TField field = new TField();
		// A list is written only when it is non-null and its flag is set. Assigning null through
		// the setter sets the flag, but the field is still left out.
		if (MaleBeTouchedAnimGroup != null && __isset.maleBeTouchedAnimGroup)
		{
			field.Name = "maleBeTouchedAnimGroup";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header records Count before the elements, and each element follows with one
			// WriteI32. For example, a list [4, 7] goes out as a header of (I32, 2), then 4, then
			// 7.
			oprot.WriteListBegin(new TList(TType.I32, MaleBeTouchedAnimGroup.Count));
			foreach (int _iter4 in MaleBeTouchedAnimGroup)
			{
				oprot.WriteI32(_iter4);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (FemaleBeTouchedAnimGroup != null && __isset.femaleBeTouchedAnimGroup)
		{
			field.Name = "femaleBeTouchedAnimGroup";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, FemaleBeTouchedAnimGroup.Count));
			foreach (int _iter5 in FemaleBeTouchedAnimGroup)
			{
				oprot.WriteI32(_iter5);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (MaleTouchRevoltAnim != null && __isset.maleTouchRevoltAnim)
		{
			field.Name = "maleTouchRevoltAnim";
			field.Type = TType.List;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, MaleTouchRevoltAnim.Count));
			foreach (int _iter6 in MaleTouchRevoltAnim)
			{
				oprot.WriteI32(_iter6);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (FemaleTouchRevoltAnim != null && __isset.femaleTouchRevoltAnim)
		{
			field.Name = "femaleTouchRevoltAnim";
			field.Type = TType.List;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, FemaleTouchRevoltAnim.Count));
			foreach (int _iter7 in FemaleTouchRevoltAnim)
			{
				oprot.WriteI32(_iter7);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		// Integer fields depend on the flag alone, so an explicitly set 0 is still written, while
		// an untouched one is omitted.
		if (__isset.maleBe3DTouchedAnimId)
		{
			field.Name = "maleBe3DTouchedAnimId";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaleBe3DTouchedAnimId);
			oprot.WriteFieldEnd();
		}
		if (__isset.femaleBe3DTouchedAnimId)
		{
			field.Name = "femaleBe3DTouchedAnimId";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FemaleBe3DTouchedAnimId);
			oprot.WriteFieldEnd();
		}
		if (__isset.maleWin)
		{
			field.Name = "maleWin";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaleWin);
			oprot.WriteFieldEnd();
		}
		if (__isset.femaleWin)
		{
			field.Name = "femaleWin";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FemaleWin);
			oprot.WriteFieldEnd();
		}
		// The stop marker is what ends the field loop in Read. Without it, Read would keep
		// treating the following bytes as fields.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
