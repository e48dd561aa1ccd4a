/*
 * Holds one mail record and moves it to and from a Thrift protocol. Each property setter marks its
 * field in __isset. Read fills the properties from the wire by field ID through those setters, and
 * Write emits only the fields whose flag is set. A record read from a stream therefore writes back
 * the same set of fields it arrived with. Read never clears earlier values, so a reused instance
 * keeps any field that the new stream omits.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class Mail : TBase
	{
		private string _name;
		private MailType _type;
		private string _title;
		private string _content;
		private long _mailId;
		private bool _hasRead;
		private bool _hasAward;
		private int _switchUIID;
		private string _spriteParam;
		/// <summary>
		/// Presence flags, one per field. They are public, so a caller can clear a flag to keep a
		/// set value out of Write, or set one by hand to send a default value.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool name;
			public bool type;
			public bool title;
			public bool content;
			public bool mailId;
			public bool hasRead;
			public bool hasAward;
			public bool switchUIID;
			public bool spriteParam;
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			// Assigning through a property always marks the field present, even when the value is
			// null or a default such as 0. Only the null check in Write keeps a null string off
			// the wire.
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}

		public MailType Type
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

		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this.__isset.title = true;
				this._title = value;
			}
		}

		public string Content
		{
			get
			{
				return this._content;
			}
			set
			{
				this.__isset.content = true;
				this._content = value;
			}
		}

		public long MailId
		{
			get
			{
				return this._mailId;
			}
			set
			{
				this.__isset.mailId = true;
				this._mailId = value;
			}
		}

		public bool HasRead
		{
			get
			{
				return this._hasRead;
			}
			set
			{
				this.__isset.hasRead = true;
				this._hasRead = value;
			}
		}

		public bool HasAward
		{
			get
			{
				return this._hasAward;
			}
			set
			{
				this.__isset.hasAward = true;
				this._hasAward = value;
			}
		}

		public int SwitchUIID
		{
			get
			{
				return this._switchUIID;
			}
			set
			{
				this.__isset.switchUIID = true;
				this._switchUIID = value;
			}
		}

		public string SpriteParam
		{
			get
			{
				return this._spriteParam;
			}
			set
			{
				this.__isset.spriteParam = true;
				this._spriteParam = value;
			}
		}

		public Mail()
		{
		}

		/// <summary>
		/// Reads fields until the Stop marker, in whatever order the stream sends them. Each ID
		/// from 1 to 9 is accepted only with its expected wire type. A mismatched type or an
		/// unknown ID is skipped whole, so the stream stays aligned for the next field header.
		/// </summary>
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
						if (field.Type == TType.String)
						{
							Name = iprot.ReadString();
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
							// MailType member, because C# enum casts do not check range.
							Type = (MailType)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.String)
						{
							Title = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String)
						{
							Content = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I64)
						{
							MailId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.Bool)
						{
							HasRead = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.Bool)
						{
							HasAward = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							SwitchUIID = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.String)
						{
							SpriteParam = iprot.ReadString();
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
				// ReadFieldEnd runs after every field, whether it was read or skipped, to keep the
				// protocol's field framing balanced.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Writes the set fields in ascending ID order, reusing one TField whose name, type and ID
		/// are overwritten before each WriteFieldBegin. The closing WriteFieldStop is what ends the
		/// receiver's Read loop.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("Mail");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// String fields need both a non-null value and a set flag. Value fields such as type,
			// mailId and the two bools need only the flag, so an unset HasRead is left out rather
			// than sent as false.
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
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
			if (Title != null && __isset.title)
			{
				field.Name = "title";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Title);
				oprot.WriteFieldEnd();
			}
			if (Content != null && __isset.content)
			{
				field.Name = "content";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Content);
				oprot.WriteFieldEnd();
			}
			if (__isset.mailId)
			{
				field.Name = "mailId";
				field.Type = TType.I64;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(MailId);
				oprot.WriteFieldEnd();
			}
			if (__isset.hasRead)
			{
				field.Name = "hasRead";
				field.Type = TType.Bool;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(HasRead);
				oprot.WriteFieldEnd();
			}
			if (__isset.hasAward)
			{
				field.Name = "hasAward";
				field.Type = TType.Bool;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(HasAward);
				oprot.WriteFieldEnd();
			}
			if (__isset.switchUIID)
			{
				field.Name = "switchUIID";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SwitchUIID);
				oprot.WriteFieldEnd();
			}
			if (SpriteParam != null && __isset.spriteParam)
			{
				field.Name = "spriteParam";
				field.Type = TType.String;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(SpriteParam);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
