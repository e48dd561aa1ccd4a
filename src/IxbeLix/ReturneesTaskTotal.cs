/*
 * Carries a map from int keys to byte values plus a short task id and an int value, exchanged as
 * Thrift fields 1 to 3. Each property flags itself in __isset when set. Write emits the map only
 * when it is flagged and non-null, and each numeric field when it is flagged. Read decodes the map
 * entry by entry, reading a 32-bit key and then a byte value, in the same order Write uses.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class ReturneesTaskTotal : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReturneesTaskTotal()
		{
		}

		/// <summary>
		/// Keys are int and values are byte on the wire as well, matching the TMap types that Write
		/// declares.
		/// </summary>
		private System.Collections.Generic.Dictionary<int, byte> _activeStatues;
		private short _taskId;
		private int _value;
		public System.Collections.Generic.Dictionary<int, byte> ActiveStatues
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activeStatues;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activeStatues = true;
				this._activeStatues = value;
			}
		}
		public short TaskId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._taskId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.taskId = true;
				this._taskId = value;
			}
		}
		public int Value
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.value = true;
				this._value = value;
			}
		}
		public ReturneesTaskTotal.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool activeStatues;
			public bool taskId;
			public bool value;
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
						// The dictionary is created and flagged before any entry is read, so a map
						// header with count 0 still yields an empty, flagged dictionary.
						this.ActiveStatues = new System.Collections.Generic.Dictionary<int, byte>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							int _key0;
							byte _val0;
							// Reading key then value must mirror Write's order; swapping them
							// would misalign every byte that follows.
							_key0 = iprot.ReadI32();
							_val0 = iprot.ReadByte();
							// The indexer overwrites instead of throwing on a repeated key. A map
							// header of 3 with key 5 twice leaves 2 entries, and the later byte
							// wins.
							this.ActiveStatues[_key0] = _val0;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.TaskId = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Value = iprot.ReadI32();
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
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ReturneesTaskTotal");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.ActiveStatues != null && this.__isset.activeStatues)
			{
				field.Name = "activeStatues";
				field.Type = Thrift.Protocol.TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The entry count is fixed from ActiveStatues.Count before iteration, and a
				// Dictionary throws if it is modified during the foreach.
				oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.Byte, this.ActiveStatues.Count));
				foreach (System.Collections.Generic.KeyValuePair<int, byte> _iter0 in this.ActiveStatues)
				{
					oprot.WriteI32(_iter0.Key);
					oprot.WriteByte(_iter0.Value);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			// TaskId is a short and travels as I16. The flag, not the value, decides whether it is
			// sent, so a TaskId of 0 that was assigned is still written.
			if (this.__isset.taskId)
			{
				field.Name = "taskId";
				field.Type = Thrift.Protocol.TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(this.TaskId);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.value)
			{
				field.Name = "value";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.Value);
				oprot.WriteFieldEnd();
			}
			// The stop marker closes the struct so that the peer's read loop can exit.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
