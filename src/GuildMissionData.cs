using System;
using System.Collections.Generic;
using Thrift.Protocol;

/// <summary>
/// One guild mission of a course style and weekday; the client reads none of its columns.
/// </summary>
[Serializable]
public class GuildMissionData : TBase
{
	public Isset __isset;

	[Serializable]
	public struct Isset
	{
	}

	public GuildMissionData()
	{
	}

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
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("GuildMissionData");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
