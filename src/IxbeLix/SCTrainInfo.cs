/*
 * Decodes a Thrift struct holding a map of occupation data keyed by byte, a star level, today's
 * bought and remaining train counts, and a version into this object. Read consumes field headers
 * until Stop and matches ids 1 to 5 against their expected wire types. Each value goes through its
 * property setter, which raises the matching flag in __isset. Unknown or mistyped fields are
 * consumed with Skip, leaving that property at its default with its flag false. Map values are
 * TrainOccupationData structs that read themselves from the same protocol.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCTrainInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCTrainInfo()
		{
		}

		/// <summary>
		/// Keyed by a single byte, so at most 256 distinct keys; Read keeps the last value sent for
		/// a repeated key.
		/// </summary>
		private System.Collections.Generic.Dictionary<byte, TrainOccupationData> _occuptionDatas;
		private int _starLvl;
		private int _todayBuyTrainCount;
		private int _todayLeftTrainCount;
		private int _version;
		public System.Collections.Generic.Dictionary<byte, TrainOccupationData> OccuptionDatas
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._occuptionDatas;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.occuptionDatas = true;
				this._occuptionDatas = value;
			}
		}
		public int StarLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._starLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.starLvl = true;
				this._starLvl = value;
			}
		}
		public int TodayBuyTrainCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._todayBuyTrainCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.todayBuyTrainCount = true;
				this._todayBuyTrainCount = value;
			}
		}
		public int TodayLeftTrainCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._todayLeftTrainCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.todayLeftTrainCount = true;
				this._todayLeftTrainCount = value;
			}
		}
		public int Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._version;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}
		/// <summary>
		/// Flags are raised only by setters and never cleared, so a false flag means the field was
		/// absent or had the wrong wire type.
		/// </summary>
		public SCTrainInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool occuptionDatas;
			public bool starLvl;
			public bool todayBuyTrainCount;
			public bool todayLeftTrainCount;
			public bool version;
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
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						// A new dictionary replaces any earlier one before the entries are read,
						// so an empty map on the wire yields an empty, non-null dictionary with
						// its flag set.
						this.OccuptionDatas = new System.Collections.Generic.Dictionary<byte, TrainOccupationData>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							byte _key0;
							TrainOccupationData _val0;
							// Within each entry, the key byte is read first and then the value
							// struct, matching the wire order.
							_key0 = iprot.ReadByte();
							_val0 = new TrainOccupationData();
							_val0.Read(iprot);
							// Indexer assignment overwrites instead of throwing on a duplicate
							// key: entries (1,A), (2,B), (1,C) give _map0.Count 3 but a dictionary
							// of 2 entries, with key 1 holding C.
							this.OccuptionDatas[_key0] = _val0;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Ids 2 to 5 must each arrive as I32; any other type is skipped and that
						// counter stays 0.
						this.StarLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TodayBuyTrainCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TodayLeftTrainCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Version = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown ids are consumed and dropped so the next header is read from the
					// right position.
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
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
