/*
 * Pairs a byte ID with a title string and a URL string and serializes them with Thrift field IDs 1
 * to 3. Setters mark each field in __isset. Read assigns matching fields through those setters and
 * skips the rest. Write sends a field only when it is marked and, for the two strings, also
 * non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class URLInfo : TBase
	{
		/// <summary>
		/// A C# byte holds 0 to 255. It is sent with WriteByte as a Thrift byte field.
		/// </summary>
		private byte _id;
		private string _title;
		private string _url;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool id;
			public bool title;
			public bool url;
		}

		public byte Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this.__isset.id = true;
				this._id = value;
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

		public string Url
		{
			get
			{
				return this._url;
			}
			set
			{
				this.__isset.url = true;
				this._url = value;
			}
		}

		public URLInfo()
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
						// An ID field arriving with any other type, for example I32, is skipped.
						// Id then stays at its prior value, and this read does not set its flag.
						if (field.Type == TType.Byte)
						{
							Id = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							Title = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.String)
						{
							Url = iprot.ReadString();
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
			TStruct struc = new TStruct("URLInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Id);
				oprot.WriteFieldEnd();
			}
			// An empty title string is not null, so it is written. Only null suppresses the field
			// when its flag is set.
			if (Title != null && __isset.title)
			{
				field.Name = "title";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Title);
				oprot.WriteFieldEnd();
			}
			if (Url != null && __isset.url)
			{
				field.Name = "url";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Url);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
