/*
 * Decodes a Thrift struct of ten optional fields: a boolean (1), three nested structs (2 and 5 as
 * PrizeInfo, 7 as SCUpdateGuildTaskProcess) and six 32-bit integers (3, 4, 6, 8, 9, 10). Read
 * dispatches on field ID, lets each nested struct's own Read consume its bytes from the same
 * protocol, and assigns through setters so the matching __isset flag records what arrived. Fields
 * 2 and 5 share a type and go to different properties only by ID. Unknown IDs and mismatched types
 * are skipped, leaving their properties at the default.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGuildTaskCompleteInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGuildTaskCompleteInfo()
		{
		}

		/// <summary>
		/// The backing fields keep their defaults (false, null or 0) until a setter runs; Read
		/// reaches them only through the properties.
		/// </summary>
		private bool _isDoublePrize;
		private PrizeInfo _guildBasePrizeInfos;
		private int _guildTaskId;
		private int _maxDailyTaskCount;
		private PrizeInfo _personalPrizeInfos;
		private int _selfContribRank;
		private SCUpdateGuildTaskProcess _taskProcesses;
		private int _curFinishTaskCount;
		private int _mainVersion;
		private int _nextTaskStartTime;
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
		public int MaxDailyTaskCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._maxDailyTaskCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.maxDailyTaskCount = true;
				this._maxDailyTaskCount = value;
			}
		}
		public PrizeInfo PersonalPrizeInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._personalPrizeInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.personalPrizeInfos = true;
				this._personalPrizeInfos = value;
			}
		}
		public int SelfContribRank
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selfContribRank;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selfContribRank = true;
				this._selfContribRank = value;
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
		public int CurFinishTaskCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._curFinishTaskCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.curFinishTaskCount = true;
				this._curFinishTaskCount = value;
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
		public int NextTaskStartTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._nextTaskStartTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.nextTaskStartTime = true;
				this._nextTaskStartTime = value;
			}
		}
		/// <summary>
		/// Ten flags, one per property; checking __isset.personalPrizeInfos tells whether
		/// PersonalPrizeInfos, null when field 5 is absent, was received.
		/// </summary>
		public SCGuildTaskCompleteInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool isDoublePrize;
			public bool guildBasePrizeInfos;
			public bool guildTaskId;
			public bool maxDailyTaskCount;
			public bool personalPrizeInfos;
			public bool selfContribRank;
			public bool taskProcesses;
			public bool curFinishTaskCount;
			public bool mainVersion;
			public bool nextTaskStartTime;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				// Each case checks the wire type before reading, so a value sent with the wrong
				// type is skipped instead of being misread.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						// A received false still sets isDoublePrize, so a false flag means the
						// field was absent, not that it was sent as false.
						this.IsDoublePrize = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// Each arrival of field 2 builds a fresh PrizeInfo, and its flag is set
						// before its Read runs; a second field 2 replaces the first rather than
						// adding to it.
						this.GuildBasePrizeInfos = new PrizeInfo();
						this.GuildBasePrizeInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Stored as received; for example a field 3 holding 12 sets GuildTaskId to
						// 12 and guildTaskId to true.
						this.GuildTaskId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MaxDailyTaskCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The same PrizeInfo type as field 2, but a separate instance and
						// property; only the ID, 5 here, sends the data to PersonalPrizeInfos.
						this.PersonalPrizeInfos = new PrizeInfo();
						this.PersonalPrizeInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SelfContribRank = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// SCUpdateGuildTaskProcess.Read has to stop at its own Stop marker so the
						// outer loop resumes at the next outer field header.
						this.TaskProcesses = new SCUpdateGuildTaskProcess();
						this.TaskProcesses.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The six integer fields are stored independently; none is compared with
						// another, so CurFinishTaskCount is not checked against MaxDailyTaskCount.
						this.CurFinishTaskCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MainVersion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Read as a signed 32-bit value and stored without conversion, so its
						// range is that of int.
						this.NextTaskStartTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped whole, nested data included, so the loop stays on field
				// boundaries.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Closes each field, read or skipped, before the next header.
				iprot.ReadFieldEnd();
			}
			// Reached only after the Stop marker, closing the struct opened by ReadStructBegin.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
