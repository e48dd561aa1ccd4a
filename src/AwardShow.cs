using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AwardShow : TBase
{
	private List<ItemIDInfo> _vItem1ID;
	private string _info;
	private int _sex;
	private int _groupID;
	private List<List<ItemIDInfo>> _vItemIDs;
	private List<int> _awardItems;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vItem1ID;
		public bool info;
		public bool sex;
		public bool groupID;
		public bool vItemIDs;
		public bool awardItems;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AwardShow()
	{
	}

	public List<ItemIDInfo> VItem1ID
	{
		get { return _vItem1ID; }
		set { __isset.vItem1ID = true; _vItem1ID = value; }
	}

	public string Info
	{
		get { return _info; }
		set { __isset.info = true; _info = value; }
	}

	public int Sex
	{
		get { return _sex; }
		set { __isset.sex = true; _sex = value; }
	}

	public int GroupID
	{
		get { return _groupID; }
		set { __isset.groupID = true; _groupID = value; }
	}

	public List<List<ItemIDInfo>> VItemIDs
	{
		get { return _vItemIDs; }
		set { __isset.vItemIDs = true; _vItemIDs = value; }
	}

	public List<int> AwardItems
	{
		get { return _awardItems; }
		set { __isset.awardItems = true; _awardItems = value; }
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
				if (field.Type == TType.List)
				{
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
			case 2:
				if (field.Type == TType.String)
				{
					Info = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Sex = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					GroupID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.List)
				{
					List<List<ItemIDInfo>> _list2 = new List<List<ItemIDInfo>>();
					TList _tlist2 = iprot.ReadListBegin();
					for (int _i2 = 0; _i2 < _tlist2.Count; ++_i2)
					{
						List<ItemIDInfo> _list3 = new List<ItemIDInfo>();
						TList _tlist3 = iprot.ReadListBegin();
						for (int _i3 = 0; _i3 < _tlist3.Count; ++_i3)
						{
							ItemIDInfo _elem4 = new ItemIDInfo();
							_elem4.Read(iprot);
							_list3.Add(_elem4);
						}
						iprot.ReadListEnd();
						_list2.Add(_list3);
					}
					iprot.ReadListEnd();
					VItemIDs = _list2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.List)
				{
					List<int> _list5 = new List<int>();
					TList _tlist5 = iprot.ReadListBegin();
					for (int _i5 = 0; _i5 < _tlist5.Count; ++_i5)
					{
						_list5.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					AwardItems = _list5;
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
		if (VItem1ID != null && __isset.vItem1ID)
		{
			field.Name = "vItem1ID";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VItem1ID.Count));
			foreach (ItemIDInfo _iter6 in VItem1ID)
			{
				_iter6.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (Info != null && __isset.info)
		{
			field.Name = "info";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Info);
			oprot.WriteFieldEnd();
		}
		if (__isset.sex)
		{
			field.Name = "sex";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Sex);
			oprot.WriteFieldEnd();
		}
		if (__isset.groupID)
		{
			field.Name = "groupID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GroupID);
			oprot.WriteFieldEnd();
		}
		if (VItemIDs != null && __isset.vItemIDs)
		{
			field.Name = "vItemIDs";
			field.Type = TType.List;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.List, VItemIDs.Count));
			foreach (List<ItemIDInfo> _iter7 in VItemIDs)
			{
				oprot.WriteListBegin(new TList(TType.Struct, _iter7.Count));
				foreach (ItemIDInfo _iter8 in _iter7)
				{
					_iter8.Write(oprot);
				}
				oprot.WriteListEnd();
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (AwardItems != null && __isset.awardItems)
		{
			field.Name = "awardItems";
			field.Type = TType.List;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, AwardItems.Count));
			foreach (int _iter9 in AwardItems)
			{
				oprot.WriteI32(_iter9);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
