/*
 * Describes one animation entry as a Thrift struct of seven fields numbered 1 to 7: a bool, two
 * floats, two strings, a 16-bit id and an int. Setters flag __isset, Read assigns through the
 * setters, and Write emits only flagged fields. A string field is also written only when its value
 * is non-null. AnimListReader.Array2Hash keys its lookup on (short)M_wId, so the key equals the
 * I16 value read from the wire.
 */
using System;
using Thrift.Protocol;

[Serializable]
public class AnimListTabLine : TBase
{
	private bool _fusion;
	/// <summary>
	/// Stored as float but carried on the wire as a double, so any precision beyond float is
	/// dropped on read.
	/// </summary>
	private float _time;
	private string _m_szMale;
	private string _m_szFemale;
	/// <summary>
	/// Unsigned in memory but a signed I16 on the wire; the casts in Read and Write convert between
	/// the two bit for bit.
	/// </summary>
	private ushort _m_wId;
	private int _micHand;
	private float _flyHeight;
	public Isset __isset;

	[Serializable]
	public struct Isset
	{
		public bool fusion;
		public bool time;
		public bool m_szMale;
		public bool m_szFemale;
		public bool m_wId;
		public bool micHand;
		public bool flyHeight;
	}

	public bool Fusion
	{
		get
		{
			return this._fusion;
		}
		set
		{
			this.__isset.fusion = true;
			this._fusion = value;
		}
	}

	public float Time
	{
		get
		{
			return this._time;
		}
		set
		{
			this.__isset.time = true;
			this._time = value;
		}
	}

	public string M_szMale
	{
		get
		{
			return this._m_szMale;
		}
		set
		{
			this.__isset.m_szMale = true;
			this._m_szMale = value;
		}
	}

	public string M_szFemale
	{
		get
		{
			return this._m_szFemale;
		}
		set
		{
			this.__isset.m_szFemale = true;
			this._m_szFemale = value;
		}
	}

	public ushort M_wId
	{
		get
		{
			return this._m_wId;
		}
		set
		{
			this.__isset.m_wId = true;
			this._m_wId = value;
		}
	}

	public int MicHand
	{
		get
		{
			return this._micHand;
		}
		set
		{
			this.__isset.micHand = true;
			this._micHand = value;
		}
	}

	public float FlyHeight
	{
		get
		{
			return this._flyHeight;
		}
		set
		{
			this.__isset.flyHeight = true;
			this._flyHeight = value;
		}
	}

	public AnimListTabLine()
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
				case 1:
					if (field.Type == TType.Bool)
					{
						Fusion = iprot.ReadBool();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.Double)
					{
						// The double is narrowed to float here; for example, 0.1 arrives as the
						// float nearest 0.1. Write widens it back to a double without restoring
						// the lost digits.
						Time = (float)iprot.ReadDouble();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.String)
					{
						M_szMale = iprot.ReadString();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.String)
					{
						M_szFemale = iprot.ReadString();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.I16)
					{
						// The signed I16 is reinterpreted as unsigned: -1 becomes 65535, and
						// 40000, which Write sent as -25536, reads back as 40000.
						// AnimListReader.Array2Hash casts the id back to short for its key, so
						// 65535 gives the key -1.
						M_wId = (ushort)iprot.ReadI16();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 6:
					if (field.Type == TType.I32)
					{
						MicHand = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 7:
					if (field.Type == TType.Double)
					{
						FlyHeight = (float)iprot.ReadDouble();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				// IDs above 7 are skipped whole, so the next field starts where expected.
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
		TStruct struc = new TStruct("AnimListTabLine");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.fusion)
		{
			field.Name = "fusion";
			field.Type = TType.Bool;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(Fusion);
			oprot.WriteFieldEnd();
		}
		if (__isset.time)
		{
			field.Name = "time";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(Time);
			oprot.WriteFieldEnd();
		}
		// A string set to null through the property has its flag raised but is still omitted, so a
		// reader sees field 3 as absent.
		if (M_szMale != null && __isset.m_szMale)
		{
			field.Name = "m_szMale";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(M_szMale);
			oprot.WriteFieldEnd();
		}
		if (M_szFemale != null && __isset.m_szFemale)
		{
			field.Name = "m_szFemale";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(M_szFemale);
			oprot.WriteFieldEnd();
		}
		if (__isset.m_wId)
		{
			field.Name = "m_wId";
			field.Type = TType.I16;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			// The cast keeps all 16 bits, so values from 32768 to 65535 go out as negative I16
			// values.
			oprot.WriteI16((short)M_wId);
			oprot.WriteFieldEnd();
		}
		if (__isset.micHand)
		{
			field.Name = "micHand";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MicHand);
			oprot.WriteFieldEnd();
		}
		if (__isset.flyHeight)
		{
			field.Name = "flyHeight";
			field.Type = TType.Double;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FlyHeight);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
