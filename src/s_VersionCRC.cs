/*
 * Holds one version-check record and moves it through a Thrift protocol. Each serialized
 * property's setter also raises its flag in __isset. Read assigns through those setters, so every
 * field it reads gets flagged. Write emits only flagged fields, using the same ids 1 to 6 that
 * Read expects. isMake, mVersionZIP and isUpdateData are plain properties that take no part in
 * Read, Write or ToString.
 */
using System.Text;
using Thrift.Protocol;

[System.Serializable]
public class s_VersionCRC : TBase
{
	private bool _isMake;
	private VersionZIP _mVersionZIP;
	private bool _isUpdateData;
	private string _szName;
	private long _iCRC;
	private int _AssetType;
	private int _Size;
	private int _DownloadInit;
	private int _SpecialType;
	/// <summary>
	/// Records which serialized fields have been assigned. A fresh instance has every flag false,
	/// so Write emits only the stop marker until values are set.
	/// </summary>
	public Isset __isset;

	public bool isMake
	{
		get
		{
			return _isMake;
		}
		set
		{
			_isMake = value;
		}
	}

	public VersionZIP mVersionZIP
	{
		get
		{
			return _mVersionZIP;
		}
		set
		{
			_mVersionZIP = value;
		}
	}

	public bool isUpdateData
	{
		get
		{
			return _isUpdateData;
		}
		set
		{
			_isUpdateData = value;
		}
	}

	public string SzName
	{
		get
		{
			return _szName;
		}
		set
		{
			__isset.szName = true;
			_szName = value;
		}
	}

	public long ICRC
	{
		get
		{
			return _iCRC;
		}
		set
		{
			__isset.iCRC = true;
			_iCRC = value;
		}
	}

	public int AssetType
	{
		get
		{
			return _AssetType;
		}
		set
		{
			__isset.AssetType = true;
			_AssetType = value;
		}
	}

	public int Size
	{
		get
		{
			return _Size;
		}
		set
		{
			__isset.Size = true;
			_Size = value;
		}
	}

	public int DownloadInit
	{
		get
		{
			return _DownloadInit;
		}
		set
		{
			__isset.DownloadInit = true;
			_DownloadInit = value;
		}
	}

	public int SpecialType
	{
		get
		{
			return _SpecialType;
		}
		set
		{
			__isset.SpecialType = true;
			_SpecialType = value;
		}
	}

	/// <summary>
	/// Reads fields until the Stop marker. A known id with an unexpected wire type, or an unknown
	/// id, is consumed with TProtocolUtil.Skip so the stream stays aligned for the next field.
	/// Fields absent from the stream keep their previous values and flags.
	/// </summary>
	public void Read(TProtocol iprot)
	{
		iprot.ReadStructBegin();
		while (true)
		{
			TField tField = iprot.ReadFieldBegin();
			if (tField.Type == TType.Stop)
			{
				break;
			}
			switch (tField.ID)
			{
			case 1:
				if (tField.Type == TType.String)
				{
					SzName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 2:
				if (tField.Type == TType.I64)
				{
					ICRC = iprot.ReadI64();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 3:
				if (tField.Type == TType.I32)
				{
					AssetType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 4:
				if (tField.Type == TType.I32)
				{
					Size = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 5:
				if (tField.Type == TType.I32)
				{
					DownloadInit = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 6:
				if (tField.Type == TType.I32)
				{
					SpecialType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			default:
				TProtocolUtil.Skip(iprot, tField.Type);
				break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// One TField value is reused for every field, with its name, type and id overwritten before
	/// each WriteFieldBegin.
	/// </summary>
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("s_VersionCRC");
		oprot.WriteStructBegin(struc);
		TField field = default(TField);
		// SzName needs both its flag and a non-null value, because assigning null through the
		// setter still raises the flag.
		if (SzName != null && __isset.szName)
		{
			field.Name = "szName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzName);
			oprot.WriteFieldEnd();
		}
		if (__isset.iCRC)
		{
			field.Name = "iCRC";
			field.Type = TType.I64;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI64(ICRC);
			oprot.WriteFieldEnd();
		}
		if (__isset.AssetType)
		{
			field.Name = "AssetType";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AssetType);
			oprot.WriteFieldEnd();
		}
		if (__isset.Size)
		{
			field.Name = "Size";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Size);
			oprot.WriteFieldEnd();
		}
		if (__isset.DownloadInit)
		{
			field.Name = "DownloadInit";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DownloadInit);
			oprot.WriteFieldEnd();
		}
		if (__isset.SpecialType)
		{
			field.Name = "SpecialType";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpecialType);
			oprot.WriteFieldEnd();
		}
		// The stop marker is what ends Read's field loop on the receiving side.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// Prints all six serialized fields whether or not their flags are set. An unset number shows
	/// as 0 and an unset name appends nothing.
	/// </summary>
	public override string ToString()
	{
		StringBuilder stringBuilder = new StringBuilder("s_VersionCRC(");
		stringBuilder.Append("SzName: ");
		stringBuilder.Append(SzName);
		stringBuilder.Append(",ICRC: ");
		stringBuilder.Append(ICRC);
		stringBuilder.Append(",AssetType: ");
		stringBuilder.Append(AssetType);
		stringBuilder.Append(",Size: ");
		stringBuilder.Append(Size);
		stringBuilder.Append(",DownloadInit: ");
		stringBuilder.Append(DownloadInit);
		stringBuilder.Append(",SpecialType: ");
		stringBuilder.Append(SpecialType);
		stringBuilder.Append(")");
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Isset is a value type, so copying __isset copies the flags rather than sharing them.
	/// </summary>
	[System.Serializable]
	public struct Isset
	{
		public bool szName;
		public bool iCRC;
		public bool AssetType;
		public bool Size;
		public bool DownloadInit;
		public bool SpecialType;
	}
}
