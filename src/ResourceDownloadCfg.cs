/*
 * Carries one optional int, DownloadStartGuideID, through a Thrift protocol as field 1. The setter
 * raises __isset.downloadStartGuideID. Read sets the value only when field 1 arrives as an I32,
 * and Write emits it only when that flag is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ResourceDownloadCfg : TBase
{
	private int _downloadStartGuideID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool downloadStartGuideID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ResourceDownloadCfg()
	{
	}

	public int DownloadStartGuideID
	{
		get { return _downloadStartGuideID; }
		set { __isset.downloadStartGuideID = true; _downloadStartGuideID = value; }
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
			// Any other ID, or field 1 with a non-I32 type, is consumed by Skip and left out of
			// the object. If field 1 appears twice, the last value wins.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					DownloadStartGuideID = iprot.ReadI32();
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
		TStruct struc = new TStruct("ResourceDownloadCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.downloadStartGuideID)
		{
			field.Name = "downloadStartGuideID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DownloadStartGuideID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
