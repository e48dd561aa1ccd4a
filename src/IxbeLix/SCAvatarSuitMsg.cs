/*
 * Decodes a Thrift struct holding a byte-keyed map of AvatarSuitInfo records, a byte-keyed map of
 * int values and a single byte. Read walks the incoming fields until the Stop marker. It matches
 * each field by ID and wire type, then stores the value through its property, so the matching
 * __isset flag is raised along with it. An absent field leaves its property at the default, null
 * for the maps and 0 for the byte, and its flag false, so only the flag separates a sent 0 from a
 * missing one.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAvatarSuitMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAvatarSuitMsg()
		{
		}

		private System.Collections.Generic.Dictionary<byte, AvatarSuitInfo> _suitInfos;
		private System.Collections.Generic.Dictionary<byte, int> _unlockInfos;
		private byte _usedSuitId;
		public System.Collections.Generic.Dictionary<byte, AvatarSuitInfo> SuitInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._suitInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.suitInfos = true;
				this._suitInfos = value;
			}
		}
		public System.Collections.Generic.Dictionary<byte, int> UnlockInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._unlockInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.unlockInfos = true;
				this._unlockInfos = value;
			}
		}
		public byte UsedSuitId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._usedSuitId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.usedSuitId = true;
				this._usedSuitId = value;
			}
		}
		/// <summary>
		/// Holds one flag per field. Each setter turns its flag on and nothing in this class turns
		/// one off, so a flag stays true even after a later default value is assigned.
		/// </summary>
		public SCAvatarSuitMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool suitInfos;
			public bool unlockInfos;
			public bool usedSuitId;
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
						// A new dictionary is assigned each time field 1 appears, so a repeated
						// field 1 replaces earlier entries rather than merging them. A wire map
						// with Count 0 still leaves an empty dictionary with the flag set.
						this.SuitInfos = new System.Collections.Generic.Dictionary<byte, AvatarSuitInfo>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							byte _key0;
							AvatarSuitInfo _val0;
							// Key and value alternate on the wire, so the key byte must be read
							// before the nested struct, whose own Read consumes its fields from
							// the same protocol.
							_key0 = iprot.ReadByte();
							_val0 = new AvatarSuitInfo();
							_val0.Read(iprot);
							// Uses indexer assignment, not Add, so a duplicate key keeps the last
							// value instead of throwing; for keys 1, 1 with values A, B the entry
							// for 1 ends as B.
							this.SuitInfos[_key0] = _val0;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						// A known ID that arrives with an unexpected wire type is skipped whole,
						// leaving the property and its flag as they were.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						this.UnlockInfos = new System.Collections.Generic.Dictionary<byte, int>();
						Thrift.Protocol.TMap _map1 = iprot.ReadMapBegin();
						for (int _i1 = 0; _i1 < _map1.Count; ++_i1)
						{
							byte _key1;
							int _val1;
							_key1 = iprot.ReadByte();
							_val1 = iprot.ReadI32();
							this.UnlockInfos[_key1] = _val1;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.UsedSuitId = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped by wire type, which consumes their whole value and keeps
				// the reader aligned on the next field header.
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
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
