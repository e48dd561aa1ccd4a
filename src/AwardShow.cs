/*
 * Holds award display data as Thrift field IDs 1 to 6: a text, a list of ItemIDInfo records, group
 * and sex integers, a list of integers and a list of ItemIDInfo lists. Setters flag presence in
 * __isset, and Write emits a field only when it is flagged and, for the string and list fields,
 * non-null. Read walks fields until the stop marker and builds each list completely in a local
 * before assigning it. Each ItemIDInfo is handled by that type's own Read and Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AwardShow : TBase
{
	private string _info;
	/// <summary>
	/// The getter returns the held list itself, so adding to it changes what Write sends without
	/// touching the flag.
	/// </summary>
	private List<ItemIDInfo> _vItem1ID;
	private int _groupID;
	private int _sex;
	private List<int> _awardItems;
	private List<List<ItemIDInfo>> _vItemIDs;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool info;
		public bool vItem1ID;
		public bool groupID;
		public bool sex;
		public bool awardItems;
		public bool vItemIDs;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AwardShow()
	{
	}

	public string Info
	{
		get { return _info; }
		set { __isset.info = true; _info = value; }
	}

	public List<ItemIDInfo> VItem1ID
	{
		get { return _vItem1ID; }
		set { __isset.vItem1ID = true; _vItem1ID = value; }
	}

	public int GroupID
	{
		get { return _groupID; }
		set { __isset.groupID = true; _groupID = value; }
	}

	public int Sex
	{
		get { return _sex; }
		set { __isset.sex = true; _sex = value; }
	}

	public List<int> AwardItems
	{
		get { return _awardItems; }
		set { __isset.awardItems = true; _awardItems = value; }
	}

	public List<List<ItemIDInfo>> VItemIDs
	{
		get { return _vItemIDs; }
		set { __isset.vItemIDs = true; _vItemIDs = value; }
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
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					Info = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					// The list is assigned to VItem1ID only after all elements and ReadListEnd
					// succeed, so a failure midway keeps the previous value. For example, a header
					// count of 3 makes three ItemIDInfo reads.
					List<ItemIDInfo> _list0 = new List<ItemIDInfo>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						ItemIDInfo _elem1 = new ItemIDInfo();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VItem1ID = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					GroupID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					Sex = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.List)
				{
					List<int> _list2 = new List<int>();
					TList _tlist2 = iprot.ReadListBegin();
					for (int _i2 = 0; _i2 < _tlist2.Count; ++_i2)
					{
						// Elements are read as I32 by the header count alone. A count of 0 yields
						// an empty list that is still flagged.
						_list2.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					AwardItems = _list2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.List)
				{
					// The outer header gives the number of inner lists, and each inner list has
					// its own ReadListBegin and ReadListEnd pair. Example: an outer count of 2
					// with inner counts 1 and 3 yields two lists holding four records.
					List<List<ItemIDInfo>> _list3 = new List<List<ItemIDInfo>>();
					TList _tlist3 = iprot.ReadListBegin();
					for (int _i3 = 0; _i3 < _tlist3.Count; ++_i3)
					{
						List<ItemIDInfo> _list4 = new List<ItemIDInfo>();
						TList _tlist4 = iprot.ReadListBegin();
						for (int _i4 = 0; _i4 < _tlist4.Count; ++_i4)
						{
							ItemIDInfo _elem5 = new ItemIDInfo();
							_elem5.Read(iprot);
							_list4.Add(_elem5);
						}
						iprot.ReadListEnd();
						_list3.Add(_list4);
					}
					iprot.ReadListEnd();
					VItemIDs = _list3;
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

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("AwardShow");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (Info != null && __isset.info)
		{
			field.Name = "info";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Info);
			oprot.WriteFieldEnd();
		}
		if (VItem1ID != null && __isset.vItem1ID)
		{
			field.Name = "vItem1ID";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// The header records element type Struct and the current Count. The list must not
			// change while the loop runs, and every element must be non-null because its Write is
			// called.
			oprot.WriteListBegin(new TList(TType.Struct, VItem1ID.Count));
			foreach (ItemIDInfo _iter6 in VItem1ID)
			{
				_iter6.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.groupID)
		{
			field.Name = "groupID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GroupID);
			oprot.WriteFieldEnd();
		}
		if (__isset.sex)
		{
			field.Name = "sex";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Sex);
			oprot.WriteFieldEnd();
		}
		if (AwardItems != null && __isset.awardItems)
		{
			field.Name = "awardItems";
			field.Type = TType.List;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, AwardItems.Count));
			foreach (int _iter7 in AwardItems)
			{
				oprot.WriteI32(_iter7);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (VItemIDs != null && __isset.vItemIDs)
		{
			field.Name = "vItemIDs";
			field.Type = TType.List;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			// The outer header has type List. Each inner list gets its own Struct header from its
			// Count, so every inner list must be non-null. An empty inner list writes a header
			// with count 0 and no elements.
			oprot.WriteListBegin(new TList(TType.List, VItemIDs.Count));
			foreach (List<ItemIDInfo> _iter8 in VItemIDs)
			{
				oprot.WriteListBegin(new TList(TType.Struct, _iter8.Count));
				foreach (ItemIDInfo _iter9 in _iter8)
				{
					_iter9.Write(oprot);
				}
				oprot.WriteListEnd();
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
