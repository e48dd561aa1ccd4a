/*
 * Holds nine integer chat settings and moves them through a Thrift protocol. Each setter flags its
 * field in __isset. Write sends only flagged fields, in ascending ID order from 1 to 9, and then a
 * Stop marker. Read takes fields in whatever order they arrive until Stop and assigns them through
 * the setters, so everything it reads becomes flagged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ChatSetting : TBase
{
	/// <summary>
	/// Backing fields hold 0 until assigned. A default 0 and a 0 read from the wire can be told
	/// apart only by the __isset flags.
	/// </summary>
	private int _nWorldVoicePay;
	private int _nWorldTextCDTimePay;
	private int _nWhisperVoicePay;
	private int _companyVoicePay;
	private int _companyTextCDTime;
	private int _nRoomVoicePay;
	private int _nRoomTextCDTimePay;
	private int _nWorldTextCDTime;
	private int _nRoomTextCDTime;

	/// <summary>
	/// Clearing a flag leaves that field out of Write while its property still returns the value.
	/// Setting a flag sends the current value even if the property was never assigned.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool nWorldVoicePay;
		public bool nWorldTextCDTimePay;
		public bool nWhisperVoicePay;
		public bool companyVoicePay;
		public bool companyTextCDTime;
		public bool nRoomVoicePay;
		public bool nRoomTextCDTimePay;
		public bool nWorldTextCDTime;
		public bool nRoomTextCDTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ChatSetting()
	{
	}

	/// <summary>
	/// Each setter raises the flag before storing, so any assignment marks the field for Write,
	/// including 0 or the value already held.
	/// </summary>
	public int NWorldVoicePay
	{
		get { return _nWorldVoicePay; }
		set { __isset.nWorldVoicePay = true; _nWorldVoicePay = value; }
	}

	public int NWorldTextCDTimePay
	{
		get { return _nWorldTextCDTimePay; }
		set { __isset.nWorldTextCDTimePay = true; _nWorldTextCDTimePay = value; }
	}

	public int NWhisperVoicePay
	{
		get { return _nWhisperVoicePay; }
		set { __isset.nWhisperVoicePay = true; _nWhisperVoicePay = value; }
	}

	public int CompanyVoicePay
	{
		get { return _companyVoicePay; }
		set { __isset.companyVoicePay = true; _companyVoicePay = value; }
	}

	public int CompanyTextCDTime
	{
		get { return _companyTextCDTime; }
		set { __isset.companyTextCDTime = true; _companyTextCDTime = value; }
	}

	public int NRoomVoicePay
	{
		get { return _nRoomVoicePay; }
		set { __isset.nRoomVoicePay = true; _nRoomVoicePay = value; }
	}

	public int NRoomTextCDTimePay
	{
		get { return _nRoomTextCDTimePay; }
		set { __isset.nRoomTextCDTimePay = true; _nRoomTextCDTimePay = value; }
	}

	public int NWorldTextCDTime
	{
		get { return _nWorldTextCDTime; }
		set { __isset.nWorldTextCDTime = true; _nWorldTextCDTime = value; }
	}

	public int NRoomTextCDTime
	{
		get { return _nRoomTextCDTime; }
		set { __isset.nRoomTextCDTime = true; _nRoomTextCDTime = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Field order in the input does not matter, because each field is matched by ID; a field 9
		// that arrives before field 1 is read the same way.
		while (true)
		{
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			// A repeated ID overwrites, so the last value wins. Flags raised by earlier Read calls
			// or setters are never cleared here.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					NWorldVoicePay = iprot.ReadI32();
				}
				else
				{
					// A field with the wrong type is skipped whole so the stream stays aligned,
					// and the property keeps its old value and flag.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					NWorldTextCDTimePay = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					NWhisperVoicePay = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					CompanyVoicePay = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					CompanyTextCDTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					NRoomVoicePay = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					NRoomTextCDTimePay = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					NWorldTextCDTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					NRoomTextCDTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 9 are skipped, so input that carries further fields is still read.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Closes every field, matched or skipped, before the next ReadFieldBegin.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("ChatSetting");
		oprot.WriteStructBegin(struc);
		// One TField is reused, so each block sets Name, Type and ID again before WriteFieldBegin.
		TField field = new TField();
		// Fields go out in ID order from 1 to 9, leaving out unflagged ones. With nothing flagged,
		// the output is an empty struct followed by its Stop marker.
		if (__isset.nWorldVoicePay)
		{
			field.Name = "nWorldVoicePay";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NWorldVoicePay);
			oprot.WriteFieldEnd();
		}
		if (__isset.nWorldTextCDTimePay)
		{
			field.Name = "nWorldTextCDTimePay";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NWorldTextCDTimePay);
			oprot.WriteFieldEnd();
		}
		if (__isset.nWhisperVoicePay)
		{
			field.Name = "nWhisperVoicePay";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NWhisperVoicePay);
			oprot.WriteFieldEnd();
		}
		if (__isset.companyVoicePay)
		{
			field.Name = "companyVoicePay";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CompanyVoicePay);
			oprot.WriteFieldEnd();
		}
		if (__isset.companyTextCDTime)
		{
			field.Name = "companyTextCDTime";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CompanyTextCDTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.nRoomVoicePay)
		{
			field.Name = "nRoomVoicePay";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NRoomVoicePay);
			oprot.WriteFieldEnd();
		}
		if (__isset.nRoomTextCDTimePay)
		{
			field.Name = "nRoomTextCDTimePay";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NRoomTextCDTimePay);
			oprot.WriteFieldEnd();
		}
		if (__isset.nWorldTextCDTime)
		{
			field.Name = "nWorldTextCDTime";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NWorldTextCDTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.nRoomTextCDTime)
		{
			field.Name = "nRoomTextCDTime";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NRoomTextCDTime);
			oprot.WriteFieldEnd();
		}
		// Stop ends the field list for a reader such as Read above, which loops until it sees it.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
