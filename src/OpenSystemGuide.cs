/*
 * Holds an ID, a system open level and two strings, guideSprite and systemName, as Thrift fields 1
 * to 4. Each setter records the assignment in Isset. Read drives the setters field by field until
 * the stop marker and skips unknown IDs or mismatched types. Write serializes only flagged fields,
 * and the two strings must also be non-null to be written.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class OpenSystemGuide : TBase
{
	private int _iD;
	private int _systemOpenLevel;
	private string _guideSprite;
	private string _systemName;

	/// <summary>
	/// Flags start false on a new instance and Read never clears them, so reusing one instance
	/// across reads can carry flags and values over from an earlier message.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool iD;
		public bool systemOpenLevel;
		public bool guideSprite;
		public bool systemName;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public OpenSystemGuide()
	{
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int SystemOpenLevel
	{
		get { return _systemOpenLevel; }
		set { __isset.systemOpenLevel = true; _systemOpenLevel = value; }
	}

	public string GuideSprite
	{
		get { return _guideSprite; }
		set { __isset.guideSprite = true; _guideSprite = value; }
	}

	public string SystemName
	{
		get { return _systemName; }
		set { __isset.systemName = true; _systemName = value; }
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
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SystemOpenLevel = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					GuideSprite = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					SystemName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// An ID outside 1 to 4 is skipped along with its whole payload, so the fields
				// after it still parse.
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
		TStruct struc = new TStruct("OpenSystemGuide");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Integer fields need only the flag, so an ID of 0 that was assigned is still written.
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.systemOpenLevel)
		{
			field.Name = "systemOpenLevel";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SystemOpenLevel);
			oprot.WriteFieldEnd();
		}
		// A null GuideSprite is omitted even when flagged, so a fresh instance reading this output
		// sees it as null with its flag unset.
		if (__isset.guideSprite && GuideSprite != null)
		{
			field.Name = "guideSprite";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(GuideSprite);
			oprot.WriteFieldEnd();
		}
		if (__isset.systemName && SystemName != null)
		{
			field.Name = "systemName";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SystemName);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
