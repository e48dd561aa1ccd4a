/*
 * Wraps a list of WebPageUrlInfo structs as Thrift field 1 and hands each element's reading and
 * writing to WebPageUrlInfo itself. The list is marked present when it is assigned, and Write
 * sends it only when it is both marked and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class WebPageUrl : TBase
{
	private List<WebPageUrlInfo> _urlInfoList;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool urlInfoList;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public WebPageUrl()
	{
	}

	public List<WebPageUrlInfo> UrlInfoList
	{
		get { return _urlInfoList; }
		set { __isset.urlInfoList = true; _urlInfoList = value; }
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
					// The list is built in a local and assigned only after all its elements are
					// read, so UrlInfoList and its flag change together. A count of 0 still
					// assigns an empty list.
					List<WebPageUrlInfo> _list0 = new List<WebPageUrlInfo>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						WebPageUrlInfo _elem1 = new WebPageUrlInfo();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					UrlInfoList = _list0;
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
		TStruct struc = new TStruct("WebPageUrl");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (UrlInfoList != null && __isset.urlInfoList)
		{
			field.Name = "urlInfoList";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header records struct elements and their count, which tells the reader how many
			// WebPageUrlInfo.Read calls to make.
			oprot.WriteListBegin(new TList(TType.Struct, UrlInfoList.Count));
			foreach (WebPageUrlInfo _iter2 in UrlInfoList)
			{
				_iter2.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
