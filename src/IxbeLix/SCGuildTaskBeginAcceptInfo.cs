/*
 * Decodes a Thrift message with nine fields describing guild task state. Fields 1, 2, 5 and 7 are
 * 32-bit integers, 3 and 4 are nested structs, 6 is a bool, and 8 and 9 are 16-bit counters. Read
 * walks the field headers until the stop marker, dispatches on ID, and reads a field only when its
 * wire type matches the one expected for that ID; anything else is skipped. Every assignment goes
 * through a setter, so __isset ends up listing the fields that actually arrived.
 */
namespace IxbeLix
{
	/// <summary>
	/// <table>
	///   <tr><td>类型</td><td>SCGuildTaskBeginAcceptInfo</td></tr>
	///   <tr><td>命名空间</td><td>IxbeLix</td></tr>
	///   <tr><td>继承</td><td>Thrift.Protocol.TBase</td></tr>
	///   <tr><td>实现接口</td><td>无</td></tr>
	/// </table>
	///
	/// 通知玩家加入帮会后帮会任务进度信息
	/// 
	/// </summary>
	[System.Serializable]
	public class SCGuildTaskBeginAcceptInfo : Thrift.Protocol.TBase
	{
		private int _mainVersion;
		private int _guildTaskId;
		/// <summary>
		/// Null until field 3 arrives as a struct, which the nested type's own Read then fills.
		/// </summary>
		private SCUpdateGuildTaskProcess _taskProcesses;
		private PrizeInfo _guildBasePrizeInfos;
		private int _canAcceptTime;
		/// <summary>
		/// Without the canAcceptTask flag, the default false cannot be told apart from a false that
		/// was sent.
		/// </summary>
		private bool _canAcceptTask;
		private int _onlineMembers;
		/// <summary>
		/// Both counters are 16-bit, so they are read with ReadI16 and cover -32768 to 32767.
		/// </summary>
		private short _curFinishTaskCount;
		private short _maxDailyTaskCount;

		/// <summary>
		/// 获取或设置字段[MainVersion]的值,对应协议字段ID为1;
		/// </summary>
		public int MainVersion
		{
			get
			{
				return this._mainVersion;
			}
			set
			{
				this.__isset.mainVersion = true;
				this._mainVersion = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[GuildTaskId]的值,对应协议字段ID为2;
		/// 任务ID;
		/// </summary>
		public int GuildTaskId
		{
			get
			{
				return this._guildTaskId;
			}
			set
			{
				this.__isset.guildTaskId = true;
				this._guildTaskId = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[TaskProcesses]的值,对应协议字段ID为3;
		/// 任务进度;
		/// </summary>
		public SCUpdateGuildTaskProcess TaskProcesses
		{
			get
			{
				return this._taskProcesses;
			}
			set
			{
				this.__isset.taskProcesses = true;
				this._taskProcesses = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[GuildBasePrizeInfos]的值,对应协议字段ID为4;
		/// </summary>
		public PrizeInfo GuildBasePrizeInfos
		{
			get
			{
				return this._guildBasePrizeInfos;
			}
			set
			{
				this.__isset.guildBasePrizeInfos = true;
				this._guildBasePrizeInfos = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[CanAcceptTime]的值,对应协议字段ID为5;
		/// </summary>
		public int CanAcceptTime
		{
			get
			{
				return this._canAcceptTime;
			}
			set
			{
				this.__isset.canAcceptTime = true;
				this._canAcceptTime = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[CanAcceptTask]的值,对应协议字段ID为6;
		/// 是否可以领取任务 true为可以领取;
		/// </summary>
		public bool CanAcceptTask
		{
			get
			{
				return this._canAcceptTask;
			}
			set
			{
				this.__isset.canAcceptTask = true;
				this._canAcceptTask = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[OnlineMembers]的值,对应协议字段ID为7;
		/// 在线成员数;
		/// </summary>
		public int OnlineMembers
		{
			get
			{
				return this._onlineMembers;
			}
			set
			{
				this.__isset.onlineMembers = true;
				this._onlineMembers = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[CurFinishTaskCount]的值,对应协议字段ID为8;
		/// 当前完成任务个数;
		/// </summary>
		public short CurFinishTaskCount
		{
			get
			{
				return this._curFinishTaskCount;
			}
			set
			{
				this.__isset.curFinishTaskCount = true;
				this._curFinishTaskCount = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[MaxDailyTaskCount]的值,对应协议字段ID为9;
		/// 每日任务完成个数上限;
		/// </summary>
		public short MaxDailyTaskCount
		{
			get
			{
				return this._maxDailyTaskCount;
			}
			set
			{
				this.__isset.maxDailyTaskCount = true;
				this._maxDailyTaskCount = value;
			}
		}

		/// <summary>
		/// Each flag is set by its property setter and stays false for fields missing from the
		/// stream. For example, a stream carrying only fields 2 and 6 leaves seven flags false and
		/// those properties at 0, null or false.
		/// </summary>
		public Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool mainVersion;
			public bool guildTaskId;
			public bool taskProcesses;
			public bool guildBasePrizeInfos;
			public bool canAcceptTime;
			public bool canAcceptTask;
			public bool onlineMembers;
			public bool curFinishTaskCount;
			public bool maxDailyTaskCount;
		}

		/// <summary>
		/// 将协议字节流解码成[SCGuildTaskBeginAcceptInfo]类型数据
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			Thrift.Protocol.TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				// Known IDs 1 to 9 each have a case. Any other ID falls to default and is skipped,
				// so extra fields don't break decoding.
				switch (field.ID)
				{
				case 1:
					if (field.Type == Thrift.Protocol.TType.I32)
					{
						MainVersion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == Thrift.Protocol.TType.I32)
					{
						GuildTaskId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == Thrift.Protocol.TType.Struct)
					{
						// A fresh object is made for each occurrence, and the same protocol is
						// passed in so the nested struct is read in place before the loop reads
						// the next header.
						TaskProcesses = new SCUpdateGuildTaskProcess();
						TaskProcesses.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == Thrift.Protocol.TType.Struct)
					{
						GuildBasePrizeInfos = new PrizeInfo();
						GuildBasePrizeInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == Thrift.Protocol.TType.I32)
					{
						CanAcceptTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 6:
					// Only a Bool-typed field 6 is read. Any other type is skipped, and
					// CanAcceptTask stays false with its flag unset.
					if (field.Type == Thrift.Protocol.TType.Bool)
					{
						CanAcceptTask = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 7:
					if (field.Type == Thrift.Protocol.TType.I32)
					{
						OnlineMembers = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 8:
					// A count sent as I32 rather than I16 does not match and is skipped, leaving
					// CurFinishTaskCount at 0.
					if (field.Type == Thrift.Protocol.TType.I16)
					{
						CurFinishTaskCount = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 9:
					if (field.Type == Thrift.Protocol.TType.I16)
					{
						MaxDailyTaskCount = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					break;
				}
				// Called after every field, whether read or skipped, so each ReadFieldBegin has
				// its matching end.
				iprot.ReadFieldEnd();
			}
			// Reached only after the Stop header ends the loop.
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// 将[SCGuildTaskBeginAcceptInfo]编码并写入协议字节流
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
