/*
 * Holds a Thrift struct of an integer list (field 1) and a string (field 2), and serializes it
 * through a TProtocol. Properties flag their field in __isset when assigned. Write emits a field
 * only when it is both flagged and non-null. Read builds a fresh list and assigns both values
 * through the setters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AnnounceShopPreview : TBase
{
	private List<int> _awardID;
	private string _info;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool awardID;
		public bool info;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnounceShopPreview()
	{
	}

	public List<int> AwardID
	{
		get { return _awardID; }
		set { __isset.awardID = true; _awardID = value; }
	}

	public string Info
	{
		get { return _info; }
		set { __isset.info = true; _info = value; }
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
					// Exactly the count given in the list header is read, each element as a 32-bit
					// integer, and the finished list replaces any earlier one.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					AwardID = _list0;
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
		TStruct struc = new TStruct("AnnounceShopPreview");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (AwardID != null && __isset.awardID)
		{
			field.Name = "awardID";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header count is taken from the list as it stands and then every element is
			// written, so an empty list still goes out as a zero-length list.
			oprot.WriteListBegin(new TList(TType.I32, AwardID.Count));
			foreach (int _iter1 in AwardID)
			{
				oprot.WriteI32(_iter1);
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
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
