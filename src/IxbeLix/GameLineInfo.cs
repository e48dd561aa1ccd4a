/*
 * Describes one game line with an online ratio, a server name, a status and a server ID, and moves
 * it through a Thrift protocol as fields 1 to 4. Setters flag fields in __isset, and Write sends
 * flagged value fields and flagged non-null strings. Read assigns through the setters, so the
 * flags reflect what was received.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class GameLineInfo : TBase
	{
		/// <summary>
		/// Held as a float, although the wire carries a double.
		/// </summary>
		private float _onlineRatio;
		private string _serverName;
		private GameLineStatusType _status;
		private string _serverId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool onlineRatio;
			public bool serverName;
			public bool status;
			public bool serverId;
		}

		public float OnlineRatio
		{
			get
			{
				return this._onlineRatio;
			}
			set
			{
				this.__isset.onlineRatio = true;
				this._onlineRatio = value;
			}
		}

		public string ServerName
		{
			get
			{
				return this._serverName;
			}
			set
			{
				this.__isset.serverName = true;
				this._serverName = value;
			}
		}

		public GameLineStatusType Status
		{
			get
			{
				return this._status;
			}
			set
			{
				this.__isset.status = true;
				this._status = value;
			}
		}

		public string ServerId
		{
			get
			{
				return this._serverId;
			}
			set
			{
				this.__isset.serverId = true;
				this._serverId = value;
			}
		}

		public GameLineInfo()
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
						if (field.Type == TType.Double)
						{
							// The double is narrowed to float, so precision beyond float is lost;
							// reading 0.1 here and writing it back does not give the same double.
							OnlineRatio = (float)iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							ServerName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							// The status int is cast to GameLineStatusType as is, and Write casts
							// it back, so the number round-trips.
							Status = (GameLineStatusType)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String)
						{
							ServerId = iprot.ReadString();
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
			TStruct struc = new TStruct("GameLineInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.onlineRatio)
			{
				field.Name = "onlineRatio";
				field.Type = TType.Double;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The float widens to double for the wire without loss.
				oprot.WriteDouble(OnlineRatio);
				oprot.WriteFieldEnd();
			}
			if (ServerName != null && __isset.serverName)
			{
				field.Name = "serverName";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ServerName);
				oprot.WriteFieldEnd();
			}
			if (__isset.status)
			{
				field.Name = "status";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)Status);
				oprot.WriteFieldEnd();
			}
			// ServerId is a string on the wire, not a number; an empty string is written, and only
			// null is left out.
			if (ServerId != null && __isset.serverId)
			{
				field.Name = "serverId";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ServerId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
