using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class FriendInfo : TBase
	{
		private PlayerAppearanceInfo _avtShowInfo;
		private bool _online;
		private int _simpleCardInfo;
		private bool _twoWay;
		private PlayerBaseInfo _avtShowBaseInfo;
		private bool _inRoom;
		private int _intimacy;
		private bool _isFriend;
		private float _lastQueryBusinessCardTime;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool avtShowInfo;
			public bool online;
			public bool simpleCardInfo;
			public bool twoWay;
			public bool avtShowBaseInfo;
			public bool inRoom;
			public bool intimacy;
			public bool isFriend;
			public bool lastQueryBusinessCardTime;
		}

		public PlayerAppearanceInfo avtShowInfo
		{
			get
			{
				return this._avtShowInfo;
			}
			set
			{
				this.__isset.avtShowInfo = true;
				this._avtShowInfo = value;
			}
		}

		public bool Online
		{
			get
			{
				return this._online;
			}
			set
			{
				this.__isset.online = true;
				this._online = value;
			}
		}

		public int SimpleCardInfo
		{
			get
			{
				return this._simpleCardInfo;
			}
			set
			{
				this.__isset.simpleCardInfo = true;
				this._simpleCardInfo = value;
			}
		}

		public bool TwoWay
		{
			get
			{
				return this._twoWay;
			}
			set
			{
				this.__isset.twoWay = true;
				this._twoWay = value;
			}
		}

		public PlayerBaseInfo avtShowBaseInfo
		{
			get
			{
				return this._avtShowBaseInfo;
			}
			set
			{
				this.__isset.avtShowBaseInfo = true;
				this._avtShowBaseInfo = value;
			}
		}

		public bool InRoom
		{
			get
			{
				return this._inRoom;
			}
			set
			{
				this.__isset.inRoom = true;
				this._inRoom = value;
			}
		}

		public int Intimacy
		{
			get
			{
				return this._intimacy;
			}
			set
			{
				this.__isset.intimacy = true;
				this._intimacy = value;
			}
		}

		public bool isFriend
		{
			get
			{
				return this._isFriend;
			}
			set
			{
				this.__isset.isFriend = true;
				this._isFriend = value;
			}
		}

		public float lastQueryBusinessCardTime
		{
			get
			{
				return this._lastQueryBusinessCardTime;
			}
			set
			{
				this.__isset.lastQueryBusinessCardTime = true;
				this._lastQueryBusinessCardTime = value;
			}
		}

		public FriendInfo()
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
						if (field.Type == TType.Struct)
						{
							avtShowInfo = new PlayerAppearanceInfo();
							avtShowInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Bool)
						{
							Online = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							SimpleCardInfo = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Bool)
						{
							TwoWay = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.Struct)
						{
							avtShowBaseInfo = new PlayerBaseInfo();
							avtShowBaseInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.Bool)
						{
							InRoom = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							Intimacy = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.Bool)
						{
							isFriend = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.Double)
						{
							lastQueryBusinessCardTime = (float)iprot.ReadDouble();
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
			TStruct struc = new TStruct("FriendInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (avtShowInfo != null && __isset.avtShowInfo)
			{
				field.Name = "avtShowInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				avtShowInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.online)
			{
				field.Name = "online";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Online);
				oprot.WriteFieldEnd();
			}
			if (__isset.simpleCardInfo)
			{
				field.Name = "simpleCardInfo";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SimpleCardInfo);
				oprot.WriteFieldEnd();
			}
			if (__isset.twoWay)
			{
				field.Name = "twoWay";
				field.Type = TType.Bool;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(TwoWay);
				oprot.WriteFieldEnd();
			}
			if (avtShowBaseInfo != null && __isset.avtShowBaseInfo)
			{
				field.Name = "avtShowBaseInfo";
				field.Type = TType.Struct;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				avtShowBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.inRoom)
			{
				field.Name = "inRoom";
				field.Type = TType.Bool;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(InRoom);
				oprot.WriteFieldEnd();
			}
			if (__isset.intimacy)
			{
				field.Name = "intimacy";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Intimacy);
				oprot.WriteFieldEnd();
			}
			if (__isset.isFriend)
			{
				field.Name = "isFriend";
				field.Type = TType.Bool;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(isFriend);
				oprot.WriteFieldEnd();
			}
			if (__isset.lastQueryBusinessCardTime)
			{
				field.Name = "lastQueryBusinessCardTime";
				field.Type = TType.Double;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(lastQueryBusinessCardTime);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
