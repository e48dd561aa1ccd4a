/*
 * Describes a picture by two strings, thumbnails and pic, and an up count, and converts it to and
 * from a Thrift struct with ids 1 to 3. The two strings are written only when flagged and
 * non-null, and the count whenever it is flagged. Read dispatches each incoming field by id and
 * checks its wire type before assigning, so reading into an existing instance overwrites only the
 * fields that arrive.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class Picture : TBase
	{
		private string _thumbnails;
		private int _upCount;
		private string _pic;
		/// <summary>
		/// Set by the property setters and through them by Read; nothing in this class clears a
		/// flag.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool thumbnails;
			public bool upCount;
			public bool pic;
		}

		public string Thumbnails
		{
			get
			{
				return this._thumbnails;
			}
			set
			{
				this.__isset.thumbnails = true;
				this._thumbnails = value;
			}
		}

		public int UpCount
		{
			get
			{
				return this._upCount;
			}
			set
			{
				this.__isset.upCount = true;
				this._upCount = value;
			}
		}

		public string Pic
		{
			get
			{
				return this._pic;
			}
			set
			{
				this.__isset.pic = true;
				this._pic = value;
			}
		}

		public Picture()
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
						// Ids 1 and 3 both carry strings, so only the id tells Thumbnails and Pic
						// apart on the wire.
						if (field.Type == TType.String)
						{
							Thumbnails = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							UpCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.String)
						{
							Pic = iprot.ReadString();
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
			TStruct struc = new TStruct("Picture");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (Thumbnails != null && __isset.thumbnails)
			{
				field.Name = "thumbnails";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Thumbnails);
				oprot.WriteFieldEnd();
			}
			// UpCount is a value type, so once assigned it is written even when it is 0 or
			// negative.
			if (__isset.upCount)
			{
				field.Name = "upCount";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UpCount);
				oprot.WriteFieldEnd();
			}
			if (Pic != null && __isset.pic)
			{
				field.Name = "pic";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Pic);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
