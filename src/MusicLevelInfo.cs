/*
 * Holds a star level and a display-time string and carries them over a Thrift protocol as struct
 * fields 1 and 2. Setters raise the matching __isset flag, Read assigns through those setters, and
 * Write emits only flagged fields, so an unassigned value is omitted instead of being written as 0
 * or null.
 */
using System;
using Thrift.Protocol;

[Serializable]
public class MusicLevelInfo : TBase
{
	private int _m_nStarLevel;
	private string _m_szDisplayTime;
	public Isset __isset;

	[Serializable]
	public struct Isset
	{
		public bool m_nStarLevel;
		public bool m_szDisplayTime;
	}

	public int M_nStarLevel
	{
		get
		{
			return this._m_nStarLevel;
		}
		set
		{
			this.__isset.m_nStarLevel = true;
			this._m_nStarLevel = value;
		}
	}

	public string M_szDisplayTime
	{
		get
		{
			return this._m_szDisplayTime;
		}
		set
		{
			this.__isset.m_szDisplayTime = true;
			this._m_szDisplayTime = value;
		}
	}

	public MusicLevelInfo()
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
			// An unknown id, or a known id arriving with another wire type, is skipped and leaves
			// the property and its flag unchanged.
			switch (field.ID)
			{
				case 1:
					if (field.Type == TType.I32)
					{
						M_nStarLevel = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.String)
					{
						M_szDisplayTime = iprot.ReadString();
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

	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("MusicLevelInfo");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.m_nStarLevel)
		{
			field.Name = "m_nStarLevel";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(M_nStarLevel);
			oprot.WriteFieldEnd();
		}
		// Assigning null sets the flag yet writes nothing, since the string also needs a non-null
		// value.
		if (M_szDisplayTime != null && __isset.m_szDisplayTime)
		{
			field.Name = "m_szDisplayTime";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(M_szDisplayTime);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
