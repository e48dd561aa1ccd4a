/*
 * Holds two strings, an address and a source, plus an integer reason code, and moves them through
 * Thrift as field IDs 1 to 3. Setters mark presence in __isset. Read assigns matching typed fields
 * through those setters and skips the rest. Write emits the marked fields and also requires the
 * strings to be non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class UploadPhotoLog : TBase
	{
		private string _address;
		/// <summary>
		/// Reason is a bare int. This class attaches no meaning or range to it.
		/// </summary>
		private int _reason;
		private string _source;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool address;
			public bool reason;
			public bool source;
		}

		public string Address
		{
			get
			{
				return this._address;
			}
			set
			{
				this.__isset.address = true;
				this._address = value;
			}
		}

		public int Reason
		{
			get
			{
				return this._reason;
			}
			set
			{
				this.__isset.reason = true;
				this._reason = value;
			}
		}

		public string Source
		{
			get
			{
				return this._source;
			}
			set
			{
				this.__isset.source = true;
				this._source = value;
			}
		}

		public UploadPhotoLog()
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
						// Address is accepted only as a String-typed field. Any other type under
						// ID 1 is skipped.
						if (field.Type == TType.String)
						{
							Address = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Reason = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.String)
						{
							Source = iprot.ReadString();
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
			TStruct struc = new TStruct("UploadPhotoLog");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Write order follows field ID, 1 to 3. With only Reason set, the output is just field
			// 2 followed by the stop marker.
			if (Address != null && __isset.address)
			{
				field.Name = "address";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Address);
				oprot.WriteFieldEnd();
			}
			if (__isset.reason)
			{
				field.Name = "reason";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Reason);
				oprot.WriteFieldEnd();
			}
			if (Source != null && __isset.source)
			{
				field.Name = "source";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Source);
				oprot.WriteFieldEnd();
			}
			// WriteFieldStop ends the field list. Read loops until it meets this Stop-typed field.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
