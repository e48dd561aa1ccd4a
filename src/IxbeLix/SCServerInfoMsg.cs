/*
 * Decodes server-sent settings and counters from a Thrift struct into seven properties with fixed
 * wire types: I32 for fields 1, 2, 3 and 6, I16 for field 4, I64 for field 5, and a list of I64
 * for field 7. Read assigns each value through its setter, which raises the matching __isset flag.
 * It skips any field whose ID is unknown or whose wire type differs from the expected one. Fields
 * absent from the message keep their default values and false flags.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCServerInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCServerInfoMsg()
		{
		}

		private int _activitySwitch;
		private int _femaleNum;
		private int _maleNum;
		/// <summary>
		/// MarketSwitch is the only 16-bit field and RankSwitch the only 64-bit scalar. Their wire
		/// types must match exactly, I16 and I64, or the value is dropped.
		/// </summary>
		private short _marketSwitch;
		private long _rankSwitch;
		/// <summary>
		/// ServerTime is held as a 32-bit int exactly as received; no conversion or unit handling
		/// happens here.
		/// </summary>
		private int _serverTime;
		private System.Collections.Generic.List<long> _systemSwitch;
		public int ActivitySwitch
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activitySwitch;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activitySwitch = true;
				this._activitySwitch = value;
			}
		}
		public int FemaleNum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._femaleNum;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.femaleNum = true;
				this._femaleNum = value;
			}
		}
		public int MaleNum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._maleNum;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.maleNum = true;
				this._maleNum = value;
			}
		}
		public short MarketSwitch
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._marketSwitch;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.marketSwitch = true;
				this._marketSwitch = value;
			}
		}
		public long RankSwitch
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rankSwitch;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.rankSwitch = true;
				this._rankSwitch = value;
			}
		}
		public int ServerTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._serverTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.serverTime = true;
				this._serverTime = value;
			}
		}
		public System.Collections.Generic.List<long> SystemSwitch
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._systemSwitch;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.systemSwitch = true;
				this._systemSwitch = value;
			}
		}
		/// <summary>
		/// Presence flags, one per property. The setters only ever set them to true and Read never
		/// clears them, so an instance reused for a second Read keeps the values and flags from the
		/// first message for any field the second one lacks.
		/// </summary>
		public SCServerInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool activitySwitch;
			public bool femaleNum;
			public bool maleNum;
			public bool marketSwitch;
			public bool rankSwitch;
			public bool serverTime;
			public bool systemSwitch;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ActivitySwitch = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FemaleNum = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MaleNum = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					// Example: if field 4 arrives typed as I32, it is skipped, and MarketSwitch
					// keeps its earlier value with __isset.marketSwitch unchanged.
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.MarketSwitch = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.RankSwitch = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ServerTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is rebuilt each time field 7 is read, so previous entries are
						// discarded; a zero count gives a non-null empty list with the flag set.
						this.SystemSwitch = new System.Collections.Generic.List<long>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// Reads exactly as many I64 values as the list header states and appends
						// them in wire order; for example, a header count of 2 followed by 10 and
						// 20 gives SystemSwitch [10, 20].
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							long _elem0;
							_elem0 = iprot.ReadI64();
							this.SystemSwitch.Add(_elem0);
						}
						// Closes the list so the protocol is positioned at the next field header.
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Runs after every field, whether decoded or skipped, before the next header is
				// read.
				iprot.ReadFieldEnd();
			}
			// Reached only after a Stop field breaks the loop.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
