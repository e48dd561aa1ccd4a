/*
 * Holds a seven-field record and converts it to and from a Thrift protocol stream. Each property
 * setter raises the matching flag in __isset. Read fills the properties through those setters as
 * it meets fields by ID, and Write emits only fields whose flag is set, so a round trip keeps
 * exactly the fields that arrived. Field IDs 1 to 7 and their wire types must agree between Read
 * and Write.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class Donate : TBase
	{
		private long _charId;
		private string _name;
		private byte _sex;
		private string _headIconId;
		private int _ib;
		private int _coupon;
		private int _point;
		/// <summary>
		/// __isset records which fields were assigned. It is public, so a caller can also clear a
		/// flag to keep that field out of Write.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool name;
			public bool sex;
			public bool headIconId;
			public bool ib;
			public bool coupon;
			public bool point;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				// Any assignment raises the flag, even 0, so Write will send CharId = 0 rather
				// than omit it.
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}

		public byte Sex
		{
			get
			{
				return this._sex;
			}
			set
			{
				this.__isset.sex = true;
				this._sex = value;
			}
		}

		public string HeadIconId
		{
			get
			{
				return this._headIconId;
			}
			set
			{
				this.__isset.headIconId = true;
				this._headIconId = value;
			}
		}

		public int Ib
		{
			get
			{
				return this._ib;
			}
			set
			{
				this.__isset.ib = true;
				this._ib = value;
			}
		}

		public int Coupon
		{
			get
			{
				return this._coupon;
			}
			set
			{
				this.__isset.coupon = true;
				this._coupon = value;
			}
		}

		public int Point
		{
			get
			{
				return this._point;
			}
			set
			{
				this.__isset.point = true;
				this._point = value;
			}
		}

		public Donate()
		{
		}

		/// <summary>
		/// Read only assigns fields that arrive with the expected type and never clears earlier
		/// values or flags, so a reused instance keeps old data for fields absent from the stream.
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
						// A field whose ID matches but whose wire type differs, for example ID 1
						// sent as I32, is skipped rather than misread, and CharId stays untouched.
						if (field.Type == TType.I64)
						{
							CharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							Name = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Byte)
						{
							Sex = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String)
						{
							HeadIconId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							Ib = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							Coupon = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							Point = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs are skipped, so a stream carrying extra fields can still be
					// read.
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
			TStruct struc = new TStruct("Donate");
			oprot.WriteStructBegin(struc);
			// One TField is reused for every field. Each block sets Name, Type and ID before
			// WriteFieldBegin, so all three must be changed together.
			TField field = new TField();
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			// A string property set to null still has its flag raised, but this check keeps it off
			// the wire, so the reader sees the field as absent.
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			if (HeadIconId != null && __isset.headIconId)
			{
				field.Name = "headIconId";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(HeadIconId);
				oprot.WriteFieldEnd();
			}
			if (__isset.ib)
			{
				field.Name = "ib";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Ib);
				oprot.WriteFieldEnd();
			}
			if (__isset.coupon)
			{
				field.Name = "coupon";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Coupon);
				oprot.WriteFieldEnd();
			}
			if (__isset.point)
			{
				field.Name = "point";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Point);
				oprot.WriteFieldEnd();
			}
			// The Stop marker ends the field loop in Read.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
