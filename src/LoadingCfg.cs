/*
 * Carries one optional string, the loading icon name, and moves it to and from a Thrift protocol
 * stream. The setter marks the value present in __isset. Read fills it only from field 1 of string
 * type and skips everything else. Write emits that field only when it is both marked and non-null,
 * then closes with a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LoadingCfg : TBase
{
	private string _loadingIconName;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool loadingIconName;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoadingCfg()
	{
	}

	public string LoadingIconName
	{
		get { return _loadingIconName; }
		// Assigning null still sets the flag, yet Write then omits field 1 because of its null
		// check, so a reader sees the field as absent.
		set { __isset.loadingIconName = true; _loadingIconName = value; }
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
					LoadingIconName = iprot.ReadString();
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
		TStruct struc = new TStruct("LoadingCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (LoadingIconName != null && __isset.loadingIconName)
		{
			field.Name = "loadingIconName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(LoadingIconName);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
