/*
 * Moves a five-field Thrift struct to and from a protocol stream and formats it as text. Setters
 * mark each field in __isset, and Read assigns through them. Write sends only marked fields, and
 * Name and ChildName must also be non-null to be sent. Fields missing from the stream keep their
 * defaults, which are zero for ICRC, AssetType and Size.
 */
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;

/// <summary>
/// Thrift struct for one zip pack of the version file: the pack's name, the asset files it holds
/// (ChildName), its CRC, asset type and size.
/// </summary>
[System.Serializable]
public class VersionZIP : TBase
{
	private string _Name;
	private List<string> _ChildName;
	private long _iCRC;
	private int _AssetType;
	private int _Size;
	/// <summary>
	/// Presence flags, one per field; the Isset struct is declared at the end of the class, and no
	/// flag is cleared once set.
	/// </summary>
	public Isset __isset;

	public string Name
	{
		get
		{
			return _Name;
		}
		set
		{
			__isset.Name = true;
			_Name = value;
		}
	}

	public List<string> ChildName
	{
		get
		{
			return _ChildName;
		}
		set
		{
			__isset.ChildName = true;
			_ChildName = value;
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
					Name = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 2:
				if (tField.Type == TType.List)
				{
					// The list is created and assigned first, which marks ChildName present, and
					// is then filled through the property. A second ChildName field in the stream
					// replaces the first list rather than extending it.
					ChildName = new List<string>();
					TList _list0 = iprot.ReadListBegin();
					// Exactly Count strings are read, as given by the list header; a header count
					// of 0 leaves an empty, non-null ChildName.
					for (int _i1 = 0; _i1 < _list0.Count; ++_i1)
					{
						ChildName.Add(iprot.ReadString());
					}
					iprot.ReadListEnd();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 3:
				if (tField.Type == TType.I64)
				{
					ICRC = iprot.ReadI64();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 4:
				if (tField.Type == TType.I32)
				{
					AssetType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 5:
				if (tField.Type == TType.I32)
				{
					Size = iprot.ReadI32();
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

	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("VersionZIP");
		oprot.WriteStructBegin(struc);
		TField field = default(TField);
		// Name is written only when it is both set and non-null; assigning null skips it.
		if (Name != null && __isset.Name)
		{
			field.Name = "Name";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Name);
			oprot.WriteFieldEnd();
		}
		if (ChildName != null && __isset.ChildName)
		{
			field.Name = "ChildName";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// The header carries the element type String and the count, which tells the reader how
			// many strings follow. ChildName must not change between this line and the loop below.
			oprot.WriteListBegin(new TList(TType.String, ChildName.Count));
			for (int i = 0; i < ChildName.Count; i++)
			{
				oprot.WriteString(ChildName[i]);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.iCRC)
		{
			field.Name = "iCRC";
			field.Type = TType.I64;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI64(ICRC);
			oprot.WriteFieldEnd();
		}
		if (__isset.AssetType)
		{
			field.Name = "AssetType";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AssetType);
			oprot.WriteFieldEnd();
		}
		if (__isset.Size)
		{
			field.Name = "Size";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Size);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// Formats every field whether set or not. A null Name adds nothing after "Name: ", and a null
	/// ChildName shows "&lt;null&gt;". Name a, ChildName x and y, ICRC 5, AssetType 1 and Size 10
	/// give VersionZIP(Name: a,ChildName: x,y,ICRC: 5,AssetType: 1,Size: 10).
	/// </summary>
	public override string ToString()
	{
		StringBuilder stringBuilder = new StringBuilder("VersionZIP(");
		stringBuilder.Append("Name: ");
		stringBuilder.Append(Name);
		stringBuilder.Append(",ChildName: ");
		stringBuilder.Append(ChildName == null ? "<null>" : string.Join(",", ChildName));
		stringBuilder.Append(",ICRC: ");
		stringBuilder.Append(ICRC);
		stringBuilder.Append(",AssetType: ");
		stringBuilder.Append(AssetType);
		stringBuilder.Append(",Size: ");
		stringBuilder.Append(Size);
		stringBuilder.Append(")");
		return stringBuilder.ToString();
	}

	[System.Serializable]
	public struct Isset
	{
		public bool Name;
		public bool ChildName;
		public bool iCRC;
		public bool AssetType;
		public bool Size;
	}
}
