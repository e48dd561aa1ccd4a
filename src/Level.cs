/*
 * Thrift struct for one level entry, with fields in ID order nLevel, nGroupId, nExp, openSys,
 * goTo, messageText and lockMessage. Fields 3 to 7 use setters that flag __isset, and Write emits
 * them only when flagged (and non-null for the list and the strings). NLevel and NGroupId, fields
 * 1 and 2, are read through their properties and are always written. LevelArray reads and writes
 * lists of these through the same Read and Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

public partial class Level : TBase
{
	private int _nExp;
	private List<OpenSysInfo> _openSys;
	private int _goTo;
	private string _messageText;
	private string _lockMessage;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool nExp;
		public bool openSys;
		public bool goTo;
		public bool messageText;
		public bool lockMessage;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Level()
	{
	}

	public int NExp
	{
		get { return _nExp; }
		set { __isset.nExp = true; _nExp = value; }
	}

	public List<OpenSysInfo> OpenSys
	{
		get { return _openSys; }
		set { __isset.openSys = true; _openSys = value; }
	}

	public int GoTo
	{
		get { return _goTo; }
		set { __isset.goTo = true; _goTo = value; }
	}

	public string MessageText
	{
		get { return _messageText; }
		set { __isset.messageText = true; _messageText = value; }
	}

	public string LockMessage
	{
		get { return _lockMessage; }
		set { __isset.lockMessage = true; _lockMessage = value; }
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
					// Isset has no entries for NLevel and NGroupId, so whether they arrived is not
					// recorded. If the stream omits them, they keep their previous values.
					NLevel = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					NGroupId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					NExp = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.List)
				{
					// OpenSys is assigned only after the whole list has been read, so a failure
					// midway leaves the earlier list and its flag in place.
					List<OpenSysInfo> _list0 = new List<OpenSysInfo>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						OpenSysInfo _elem1 = new OpenSysInfo();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					OpenSys = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					GoTo = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					MessageText = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.String)
				{
					LockMessage = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs and fields with a mismatched wire type are both skipped, so the object
			// keeps its prior values for them.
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
		TStruct struc = new TStruct("Level");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Fields 1 and 2 are written on every call, whether or not Read ever saw them, using
		// whatever values NLevel and NGroupId currently hold.
		field.Name = "nLevel";
		field.Type = TType.I32;
		field.ID = 1;
		oprot.WriteFieldBegin(field);
		oprot.WriteI32(NLevel);
		oprot.WriteFieldEnd();
		field.Name = "nGroupId";
		field.Type = TType.I32;
		field.ID = 2;
		oprot.WriteFieldBegin(field);
		oprot.WriteI32(NGroupId);
		oprot.WriteFieldEnd();
		if (__isset.nExp)
		{
			field.Name = "nExp";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NExp);
			oprot.WriteFieldEnd();
		}
		// The null check keeps a flagged but null list out of the output. A flagged empty list
		// produces a header with count 0.
		if (OpenSys != null && __isset.openSys)
		{
			field.Name = "openSys";
			field.Type = TType.List;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, OpenSys.Count));
			foreach (OpenSysInfo _iter2 in OpenSys)
			{
				_iter2.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.goTo)
		{
			field.Name = "goTo";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GoTo);
			oprot.WriteFieldEnd();
		}
		if (MessageText != null && __isset.messageText)
		{
			field.Name = "messageText";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(MessageText);
			oprot.WriteFieldEnd();
		}
		// A string is written only when it is both flagged and non-null; an empty string still
		// counts as present and is sent.
		if (LockMessage != null && __isset.lockMessage)
		{
			field.Name = "lockMessage";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(LockMessage);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
