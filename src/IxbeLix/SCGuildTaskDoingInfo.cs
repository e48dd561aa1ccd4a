/*
 * Decodes a Thrift message with eight fields: a PlayerBaseInfo (1), a task id (2), a bool (3), a
 * nested SCUpdateGuildTaskProcess (4), an int ValidTaskSn (5), a PrizeInfo (6), and the ints
 * MainVersion (7) and TaskValidTime (8). Read consumes field headers until the Stop marker and
 * passes each known ID to its property setter only when the wire type matches, so every assignment
 * also raises the corresponding __isset flag. The three struct fields are filled by creating a new
 * instance and handing it the same protocol, which reads that nested struct and leaves the stream
 * at the next outer header. Anything unmatched is skipped by its declared type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGuildTaskDoingInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGuildTaskDoingInfo()
		{
		}

		private PlayerBaseInfo _taskReceiverInfo;
		private int _guildTaskId;
		/// <summary>
		/// False both when the sender sent false and when field 3 was absent; check
		/// __isset.isDoublePrize to tell them apart.
		/// </summary>
		private bool _isDoublePrize;
		/// <summary>
		/// Another message type used here as a nested struct; Read fills it through that type's own
		/// Read on the same protocol.
		/// </summary>
		private SCUpdateGuildTaskProcess _taskProcesses;
		private int _validTaskSn;
		private PrizeInfo _guildBasePrizeInfos;
		private int _mainVersion;
		private int _taskValidTime;
		/// <summary>
		/// The setter is the only place the matching __isset flag is raised, so assigning the
		/// backing field directly would leave the flag false.
		/// </summary>
		public PlayerBaseInfo TaskReceiverInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._taskReceiverInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.taskReceiverInfo = true;
				this._taskReceiverInfo = value;
			}
		}
		public int GuildTaskId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildTaskId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildTaskId = true;
				this._guildTaskId = value;
			}
		}
		public bool IsDoublePrize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isDoublePrize;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isDoublePrize = true;
				this._isDoublePrize = value;
			}
		}
		public SCUpdateGuildTaskProcess TaskProcesses
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._taskProcesses;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.taskProcesses = true;
				this._taskProcesses = value;
			}
		}
		public int ValidTaskSn
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._validTaskSn;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.validTaskSn = true;
				this._validTaskSn = value;
			}
		}
		public PrizeInfo GuildBasePrizeInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildBasePrizeInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildBasePrizeInfos = true;
				this._guildBasePrizeInfos = value;
			}
		}
		public int MainVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mainVersion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.mainVersion = true;
				this._mainVersion = value;
			}
		}
		public int TaskValidTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._taskValidTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.taskValidTime = true;
				this._taskValidTime = value;
			}
		}
		/// <summary>
		/// One bool per field; all start false on a new instance, and Read only ever sets them to
		/// true.
		/// </summary>
		public SCGuildTaskDoingInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool taskReceiverInfo;
			public bool guildTaskId;
			public bool isDoublePrize;
			public bool taskProcesses;
			public bool validTaskSn;
			public bool guildBasePrizeInfos;
			public bool mainVersion;
			public bool taskValidTime;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			// Field order on the wire does not matter: each header is dispatched by ID, so field 8
			// arriving before field 1 gives the same result.
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A new PlayerBaseInfo is created for every field 1 seen, so a repeated
						// field replaces the earlier object instead of merging into it.
						this.TaskReceiverInfo = new PlayerBaseInfo();
						this.TaskReceiverInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.GuildTaskId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Thrift bool fields carry their own type code, so an I32 sent for ID 3 falls
					// to the skip branch and IsDoublePrize keeps its prior value.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsDoublePrize = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.TaskProcesses = new SCUpdateGuildTaskProcess();
						this.TaskProcesses.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ValidTaskSn = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.GuildBasePrizeInfos = new PrizeInfo();
						this.GuildBasePrizeInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MainVersion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TaskValidTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// IDs outside 1 to 8 are skipped whole, so a message carrying extra fields still
				// decodes.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Called once per handled field; the Stop field gets no ReadFieldEnd because the
				// loop breaks first.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
