using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class BadgeInfo : TBase
	{
		private bool _hasPutOn;
		private int _position;
		private int _badgeId;
		private int _validTime;
		private bool _isNew;
		private int _createTime;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool hasPutOn;
			public bool position;
			public bool badgeId;
			public bool validTime;
			public bool isNew;
			public bool createTime;
		}

		public bool HasPutOn
		{
			get
			{
				return this._hasPutOn;
			}
			set
			{
				this.__isset.hasPutOn = true;
				this._hasPutOn = value;
			}
		}

		public int Position
		{
			get
			{
				return this._position;
			}
			set
			{
				this.__isset.position = true;
				this._position = value;
			}
		}

		public int BadgeId
		{
			get
			{
				return this._badgeId;
			}
			set
			{
				this.__isset.badgeId = true;
				this._badgeId = value;
			}
		}

		public int ValidTime
		{
			get
			{
				return this._validTime;
			}
			set
			{
				this.__isset.validTime = true;
				this._validTime = value;
			}
		}

		public bool IsNew
		{
			get
			{
				return this._isNew;
			}
			set
			{
				this.__isset.isNew = true;
				this._isNew = value;
			}
		}

		public int CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				this.__isset.createTime = true;
				this._createTime = value;
			}
		}

		public BadgeInfo()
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
							HasPutOn = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Position = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							BadgeId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							ValidTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.Bool)
						{
							IsNew = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							CreateTime = iprot.ReadI32();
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
			TStruct struc = new TStruct("BadgeInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.hasPutOn)
			{
				field.Name = "hasPutOn";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(HasPutOn);
				oprot.WriteFieldEnd();
			}
			if (__isset.position)
			{
				field.Name = "position";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Position);
				oprot.WriteFieldEnd();
			}
			if (__isset.badgeId)
			{
				field.Name = "badgeId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BadgeId);
				oprot.WriteFieldEnd();
			}
			if (__isset.validTime)
			{
				field.Name = "validTime";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ValidTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.isNew)
			{
				field.Name = "isNew";
				field.Type = TType.Bool;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsNew);
				oprot.WriteFieldEnd();
			}
			if (__isset.createTime)
			{
				field.Name = "createTime";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CreateTime);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
