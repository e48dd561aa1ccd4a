/*
 * Wraps a single optional string, field 1, for Thrift transport. Its setter raises
 * __isset.mApiKey. Read fills it only when field 1 arrives with string type and skips everything
 * else until Stop. Write emits it only when it is both flagged and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class GDApiKeyList : TBase
{
	private string _mApiKey;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool mApiKey;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GDApiKeyList()
	{
	}

	public string MApiKey
	{
		get { return _mApiKey; }
		set { __isset.mApiKey = true; _mApiKey = value; }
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
					MApiKey = iprot.ReadString();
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
		TStruct struc = new TStruct("GDApiKeyList");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A flagged null value is left out, so a reader sees an empty struct and keeps its own
		// value and flag as they were.
		if (MApiKey != null && __isset.mApiKey)
		{
			field.Name = "mApiKey";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(MApiKey);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
