/*
 * Holds one notification and moves it through a Thrift protocol. Its fields are an id, a
 * NotificationType, two string-argument lists, a language id, a send time, the sender's head icon
 * and a header fashion id. Setters mark __isset, Read fills fields by ID 1 to 8, and Write emits
 * the flagged fields in ID order. Reference fields also need a non-null value to be written. Read
 * replaces a list wholesale when its field arrives and leaves every absent field untouched.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class Notification : TBase
	{
		private long _notificationId;
		private NotificationType _type;
		private List<string> _notificationArgv;
		private List<string> _langArgv;
		private int _langId;
		private int _sendTime;
		private string _senderHeadIcon;
		private short _headerFashionId;
		/// <summary>
		/// Presence flags read by Write. They are public, so a caller can clear one to drop a field
		/// without touching its value.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool notificationId;
			public bool type;
			public bool notificationArgv;
			public bool langArgv;
			public bool langId;
			public bool sendTime;
			public bool senderHeadIcon;
			public bool headerFashionId;
		}

		public long NotificationId
		{
			get
			{
				return this._notificationId;
			}
			set
			{
				this.__isset.notificationId = true;
				this._notificationId = value;
			}
		}

		public NotificationType Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this.__isset.type = true;
				this._type = value;
			}
		}

		public List<string> NotificationArgv
		{
			get
			{
				return this._notificationArgv;
			}
			// The setter keeps the caller's list itself, so edits made to it after assignment
			// affect the next Write.
			set
			{
				this.__isset.notificationArgv = true;
				this._notificationArgv = value;
			}
		}

		public List<string> LangArgv
		{
			get
			{
				return this._langArgv;
			}
			set
			{
				this.__isset.langArgv = true;
				this._langArgv = value;
			}
		}

		public int LangId
		{
			get
			{
				return this._langId;
			}
			set
			{
				this.__isset.langId = true;
				this._langId = value;
			}
		}

		public int SendTime
		{
			get
			{
				return this._sendTime;
			}
			set
			{
				this.__isset.sendTime = true;
				this._sendTime = value;
			}
		}

		public string SenderHeadIcon
		{
			get
			{
				return this._senderHeadIcon;
			}
			set
			{
				this.__isset.senderHeadIcon = true;
				this._senderHeadIcon = value;
			}
		}

		public short HeaderFashionId
		{
			get
			{
				return this._headerFashionId;
			}
			set
			{
				this.__isset.headerFashionId = true;
				this._headerFashionId = value;
			}
		}

		public Notification()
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
						if (field.Type == TType.I64)
						{
							NotificationId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							// The cast keeps any 32-bit value, including one that names no
							// NotificationType member.
							Type = (NotificationType)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.List)
						{
							// Each list field builds a new list and reads exactly the count from
							// its header, one string per element. A header count of 2 followed by
							// "a" and "b" yields a two-entry list. A count of 0 yields a list that
							// is empty but present.
							NotificationArgv = new List<string>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								string _elem0 = iprot.ReadString();
								NotificationArgv.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.List)
						{
							LangArgv = new List<string>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								string _elem1 = iprot.ReadString();
								LangArgv.Add(_elem1);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							LangId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							SendTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.String)
						{
							SenderHeadIcon = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I16)
						{
							// HeaderFashionId is 16-bit on the wire (I16), so only values up to
							// 32767 fit.
							HeaderFashionId = iprot.ReadI16();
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
				// ReadFieldEnd follows every field, whether it was read or skipped, to keep
				// framing balanced.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("Notification");
			oprot.WriteStructBegin(struc);
			// One TField object is reused, with its name, type and ID rewritten before each
			// WriteFieldBegin.
			TField field = new TField();
			if (__isset.notificationId)
			{
				field.Name = "notificationId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(NotificationId);
				oprot.WriteFieldEnd();
			}
			if (__isset.type)
			{
				field.Name = "type";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)Type);
				oprot.WriteFieldEnd();
			}
			// An empty list with its flag set is still written, as a header with count 0, so the
			// reader sees the field as present.
			if (NotificationArgv != null && __isset.notificationArgv)
			{
				field.Name = "notificationArgv";
				field.Type = TType.List;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				// The header's element type and Count come first. The strings follow in list
				// order, so the reader's count-driven loop reads them back one for one.
				oprot.WriteListBegin(new TList(TType.String, NotificationArgv.Count));
				foreach (string _iter0 in NotificationArgv)
				{
					oprot.WriteString(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (LangArgv != null && __isset.langArgv)
			{
				field.Name = "langArgv";
				field.Type = TType.List;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.String, LangArgv.Count));
				foreach (string _iter1 in LangArgv)
				{
					oprot.WriteString(_iter1);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.langId)
			{
				field.Name = "langId";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(LangId);
				oprot.WriteFieldEnd();
			}
			if (__isset.sendTime)
			{
				field.Name = "sendTime";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SendTime);
				oprot.WriteFieldEnd();
			}
			if (SenderHeadIcon != null && __isset.senderHeadIcon)
			{
				field.Name = "senderHeadIcon";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(SenderHeadIcon);
				oprot.WriteFieldEnd();
			}
			// Like the other value fields, HeaderFashionId is written on its flag alone, so an
			// explicit 0 is sent.
			if (__isset.headerFashionId)
			{
				field.Name = "headerFashionId";
				field.Type = TType.I16;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(HeaderFashionId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
