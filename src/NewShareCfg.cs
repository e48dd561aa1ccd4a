/*
 * Holds thirteen optional sharing settings, twelve of them nested structs and one an int, and
 * moves them through a Thrift TProtocol. Read walks the incoming fields by ID and builds a fresh
 * nested object for each struct field. That object consumes its own portion of the stream through
 * its Read. Every property setter raises a matching flag in __isset. Write then emits a field only
 * when its flag is raised and, for the struct fields, its value is non-null. Fields go out in ID
 * order, 1 through 13, and end with the stop marker that Read waits for.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class NewShareCfg : TBase
{
	/// <summary>
	/// Backing fields stay null, or 0 for the int, until set through a property or filled by Read.
	/// </summary>
	private EntertainQRCodeMaleShareCfg _entertainQRCodeMaleShareCfg;
	private EntertainMaleShareCfg _entertainMaleShareCfg;
	private EntertainQRCodeFmaleShareCfg _entertainQRCodeFmaleShareCfg;
	private EntertainFmaleShareCfg _entertainFmaleShareCfg;
	private MaleShareCfg _maleShareCfg;
	private FmaleShareCfg _fmaleShareCfg;
	private QRCodeMaleShareCfg _qRCodeMaleShareCfg;
	private QRCodeFmaleShareCfg _qRCodeFmaleShareCfg;
	/// <summary>
	/// RalvilorShareCfg is the only scalar field. It is read and written as I32 under ID 9, and
	/// unlike the others it has no null check on output.
	/// </summary>
	private int _ralvilorShareCfg;
	private CallBackQRCodeFmaleShareCfg _callBackQRCodeFmaleShareCfg;
	private CallBackQRCodeMaleShareCfg _callBackQRCodeMaleShareCfg;
	private CallBackShareFemaleCfg _callBackShareFemaleCfg;
	private CallBackShareMaleCfg _callBackShareMaleCfg;

	/// <summary>
	/// Public value-type flags, one per field. They can be changed directly without touching the
	/// stored value, which changes what Write emits but not what the getters return.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool entertainQRCodeMaleShareCfg;
		public bool entertainMaleShareCfg;
		public bool entertainQRCodeFmaleShareCfg;
		public bool entertainFmaleShareCfg;
		public bool maleShareCfg;
		public bool fmaleShareCfg;
		public bool qRCodeMaleShareCfg;
		public bool qRCodeFmaleShareCfg;
		public bool ralvilorShareCfg;
		public bool callBackQRCodeFmaleShareCfg;
		public bool callBackQRCodeMaleShareCfg;
		public bool callBackShareFemaleCfg;
		public bool callBackShareMaleCfg;
	}

	/// <summary>
	/// Leaves every reference null and every flag false. Write on a fresh instance therefore
	/// produces an empty struct: begin, stop, end.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public NewShareCfg()
	{
	}

	public EntertainQRCodeMaleShareCfg EntertainQRCodeMaleShareCfg
	{
		get { return _entertainQRCodeMaleShareCfg; }
		// The flag is raised even when the assigned value is null. Write still skips a null struct
		// field, so assigning null drops field 1 from the output while __isset reports it as set.
		set { __isset.entertainQRCodeMaleShareCfg = true; _entertainQRCodeMaleShareCfg = value; }
	}

	public EntertainMaleShareCfg EntertainMaleShareCfg
	{
		get { return _entertainMaleShareCfg; }
		set { __isset.entertainMaleShareCfg = true; _entertainMaleShareCfg = value; }
	}

	public EntertainQRCodeFmaleShareCfg EntertainQRCodeFmaleShareCfg
	{
		get { return _entertainQRCodeFmaleShareCfg; }
		set { __isset.entertainQRCodeFmaleShareCfg = true; _entertainQRCodeFmaleShareCfg = value; }
	}

	public EntertainFmaleShareCfg EntertainFmaleShareCfg
	{
		get { return _entertainFmaleShareCfg; }
		set { __isset.entertainFmaleShareCfg = true; _entertainFmaleShareCfg = value; }
	}

	public MaleShareCfg MaleShareCfg
	{
		get { return _maleShareCfg; }
		set { __isset.maleShareCfg = true; _maleShareCfg = value; }
	}

	public FmaleShareCfg FmaleShareCfg
	{
		get { return _fmaleShareCfg; }
		set { __isset.fmaleShareCfg = true; _fmaleShareCfg = value; }
	}

	public QRCodeMaleShareCfg QRCodeMaleShareCfg
	{
		get { return _qRCodeMaleShareCfg; }
		set { __isset.qRCodeMaleShareCfg = true; _qRCodeMaleShareCfg = value; }
	}

	public QRCodeFmaleShareCfg QRCodeFmaleShareCfg
	{
		get { return _qRCodeFmaleShareCfg; }
		set { __isset.qRCodeFmaleShareCfg = true; _qRCodeFmaleShareCfg = value; }
	}

	public int RalvilorShareCfg
	{
		get { return _ralvilorShareCfg; }
		// Assigning 0 still raises the flag, so 0 is written as field 9, not omitted.
		set { __isset.ralvilorShareCfg = true; _ralvilorShareCfg = value; }
	}

	public CallBackQRCodeFmaleShareCfg CallBackQRCodeFmaleShareCfg
	{
		get { return _callBackQRCodeFmaleShareCfg; }
		set { __isset.callBackQRCodeFmaleShareCfg = true; _callBackQRCodeFmaleShareCfg = value; }
	}

	public CallBackQRCodeMaleShareCfg CallBackQRCodeMaleShareCfg
	{
		get { return _callBackQRCodeMaleShareCfg; }
		set { __isset.callBackQRCodeMaleShareCfg = true; _callBackQRCodeMaleShareCfg = value; }
	}

	public CallBackShareFemaleCfg CallBackShareFemaleCfg
	{
		get { return _callBackShareFemaleCfg; }
		set { __isset.callBackShareFemaleCfg = true; _callBackShareFemaleCfg = value; }
	}

	public CallBackShareMaleCfg CallBackShareMaleCfg
	{
		get { return _callBackShareMaleCfg; }
		set { __isset.callBackShareMaleCfg = true; _callBackShareMaleCfg = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Reads until the stop marker, in stream order. A repeated ID overwrites the earlier
		// value. Fields missing from the stream keep the values and flags this instance already
		// held, since nothing is cleared first.
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// Checked before the switch because the stop marker carries no usable ID.
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				// Each struct field is parsed only when the wire type matches. A struct ID
				// arriving with another type is skipped, which leaves the previous value and flag
				// in place.
				if (field.Type == TType.Struct)
				{
					// A new object is built on every occurrence rather than reusing the current
					// one. Its Read consumes the nested fields up to its own stop marker, and the
					// setter then replaces the old reference and raises the flag.
					EntertainQRCodeMaleShareCfg _elem0 = new EntertainQRCodeMaleShareCfg();
					_elem0.Read(iprot);
					EntertainQRCodeMaleShareCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Struct)
				{
					EntertainMaleShareCfg _elem1 = new EntertainMaleShareCfg();
					_elem1.Read(iprot);
					EntertainMaleShareCfg = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Struct)
				{
					EntertainQRCodeFmaleShareCfg _elem2 = new EntertainQRCodeFmaleShareCfg();
					_elem2.Read(iprot);
					EntertainQRCodeFmaleShareCfg = _elem2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Struct)
				{
					EntertainFmaleShareCfg _elem3 = new EntertainFmaleShareCfg();
					_elem3.Read(iprot);
					EntertainFmaleShareCfg = _elem3;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.Struct)
				{
					MaleShareCfg _elem4 = new MaleShareCfg();
					_elem4.Read(iprot);
					MaleShareCfg = _elem4;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.Struct)
				{
					FmaleShareCfg _elem5 = new FmaleShareCfg();
					_elem5.Read(iprot);
					FmaleShareCfg = _elem5;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.Struct)
				{
					QRCodeMaleShareCfg _elem6 = new QRCodeMaleShareCfg();
					_elem6.Read(iprot);
					QRCodeMaleShareCfg = _elem6;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.Struct)
				{
					QRCodeFmaleShareCfg _elem7 = new QRCodeFmaleShareCfg();
					_elem7.Read(iprot);
					QRCodeFmaleShareCfg = _elem7;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					// Field 9 expects I32. Any other wire type falls through to Skip, so a struct
					// sent under ID 9 is consumed without affecting RalvilorShareCfg.
					RalvilorShareCfg = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.Struct)
				{
					CallBackQRCodeFmaleShareCfg _elem8 = new CallBackQRCodeFmaleShareCfg();
					_elem8.Read(iprot);
					CallBackQRCodeFmaleShareCfg = _elem8;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.Struct)
				{
					CallBackQRCodeMaleShareCfg _elem9 = new CallBackQRCodeMaleShareCfg();
					_elem9.Read(iprot);
					CallBackQRCodeMaleShareCfg = _elem9;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.Struct)
				{
					CallBackShareFemaleCfg _elem10 = new CallBackShareFemaleCfg();
					_elem10.Read(iprot);
					CallBackShareFemaleCfg = _elem10;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.Struct)
				{
					CallBackShareMaleCfg _elem11 = new CallBackShareMaleCfg();
					_elem11.Read(iprot);
					CallBackShareMaleCfg = _elem11;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 13 are consumed and dropped. This keeps the stream aligned for the
			// next ReadFieldBegin when the sender has fields this class does not know.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Runs after every field, whether parsed or skipped, to match each ReadFieldBegin.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		// Field names and the struct name go to the protocol, but Read matches only on ID and
		// type. Renaming a field here does not affect decoding, while changing an ID or type does.
		TStruct struc = new TStruct("NewShareCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused across all thirteen fields. Name, type and ID are each set before
		// every WriteFieldBegin.
		TField field = new TField();
		// Both the non-null value and the flag are required. For example, if only
		// QRCodeMaleShareCfg and RalvilorShareCfg were set, Write emits field 7 as a struct, then
		// field 9 as I32, then stop.
		if (EntertainQRCodeMaleShareCfg != null && __isset.entertainQRCodeMaleShareCfg)
		{
			field.Name = "entertainQRCodeMaleShareCfg";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			EntertainQRCodeMaleShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (EntertainMaleShareCfg != null && __isset.entertainMaleShareCfg)
		{
			field.Name = "entertainMaleShareCfg";
			field.Type = TType.Struct;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			EntertainMaleShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (EntertainQRCodeFmaleShareCfg != null && __isset.entertainQRCodeFmaleShareCfg)
		{
			field.Name = "entertainQRCodeFmaleShareCfg";
			field.Type = TType.Struct;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			EntertainQRCodeFmaleShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (EntertainFmaleShareCfg != null && __isset.entertainFmaleShareCfg)
		{
			field.Name = "entertainFmaleShareCfg";
			field.Type = TType.Struct;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			EntertainFmaleShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (MaleShareCfg != null && __isset.maleShareCfg)
		{
			field.Name = "maleShareCfg";
			field.Type = TType.Struct;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			MaleShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (FmaleShareCfg != null && __isset.fmaleShareCfg)
		{
			field.Name = "fmaleShareCfg";
			field.Type = TType.Struct;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			FmaleShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (QRCodeMaleShareCfg != null && __isset.qRCodeMaleShareCfg)
		{
			field.Name = "qRCodeMaleShareCfg";
			field.Type = TType.Struct;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			QRCodeMaleShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (QRCodeFmaleShareCfg != null && __isset.qRCodeFmaleShareCfg)
		{
			field.Name = "qRCodeFmaleShareCfg";
			field.Type = TType.Struct;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			QRCodeFmaleShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// Gated only by the flag, since an int cannot be null.
		if (__isset.ralvilorShareCfg)
		{
			field.Name = "ralvilorShareCfg";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RalvilorShareCfg);
			oprot.WriteFieldEnd();
		}
		if (CallBackQRCodeFmaleShareCfg != null && __isset.callBackQRCodeFmaleShareCfg)
		{
			field.Name = "callBackQRCodeFmaleShareCfg";
			field.Type = TType.Struct;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			CallBackQRCodeFmaleShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (CallBackQRCodeMaleShareCfg != null && __isset.callBackQRCodeMaleShareCfg)
		{
			field.Name = "callBackQRCodeMaleShareCfg";
			field.Type = TType.Struct;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			CallBackQRCodeMaleShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (CallBackShareFemaleCfg != null && __isset.callBackShareFemaleCfg)
		{
			field.Name = "callBackShareFemaleCfg";
			field.Type = TType.Struct;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			CallBackShareFemaleCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// The last struct field, ID 13. Its nested Write writes its own stop marker before
		// WriteFieldEnd closes this field.
		if (CallBackShareMaleCfg != null && __isset.callBackShareMaleCfg)
		{
			field.Name = "callBackShareMaleCfg";
			field.Type = TType.Struct;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			CallBackShareMaleCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// Closes the field list with the TType.Stop marker that ends the Read loop. Omitting it
		// would make a reader continue into whatever data follows.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
