/*
 * One Thrift struct made of an integer Id (field 1) and two strings, Title (field 2) and Url
 * (field 3); it is the element type of WebPageUrl's list. Setting a property marks it in __isset,
 * Read sets the values through the properties, and Write sends only the marked fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class WebPageUrlInfo : TBase
{
	private int _id;
	private string _title;
	private string _url;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool id;
		public bool title;
		public bool url;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public WebPageUrlInfo()
	{
	}

	public int Id
	{
		get { return _id; }
		set { __isset.id = true; _id = value; }
	}

	public string Title
	{
		get { return _title; }
		set { __isset.title = true; _title = value; }
	}

	public string Url
	{
		get { return _url; }
		set { __isset.url = true; _url = value; }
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
			// A field whose wire type does not match, such as an Id sent as a string, is skipped,
			// and Id stays as it was.
			case 1:
				if (field.Type == TType.I32)
				{
					Id = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					Title = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					Url = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped, and ReadFieldEnd still follows, which keeps the stream
			// aligned.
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
		TStruct struc = new TStruct("WebPageUrlInfo");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Id needs only its flag, so an Id set to 0 is still written.
		if (__isset.id)
		{
			field.Name = "id";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Id);
			oprot.WriteFieldEnd();
		}
		// The strings need a non-null value as well as the flag, so a Title or Url set to null is
		// left out of the output.
		if (Title != null && __isset.title)
		{
			field.Name = "title";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Title);
			oprot.WriteFieldEnd();
		}
		if (Url != null && __isset.url)
		{
			field.Name = "url";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Url);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
