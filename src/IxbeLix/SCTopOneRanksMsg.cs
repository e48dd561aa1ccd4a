/*
 * Decodes a Thrift struct with three fields: a map from 16-bit keys to RankInfo structs (field 1),
 * a byte (field 2) and a 32-bit integer (field 3). Read fills TopOneRankInfos by reading each key
 * and then letting a fresh RankInfo read itself from the same protocol. The other two fields are
 * plain values. Each setter sets its matching Isset flag, so callers can tell which fields
 * arrived. Mismatched types and unknown IDs are skipped. Write emits nothing and only logs an
 * error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCTopOneRanksMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCTopOneRanksMsg()
		{
		}

		/// <summary>
		/// Keys are short values read with ReadI16. The dictionary stays null until field 1 arrives
		/// with Map type.
		/// </summary>
		private System.Collections.Generic.Dictionary<short, RankInfo> _topOneRankInfos;
		private byte _panelId;
		private int _validTime;
		public System.Collections.Generic.Dictionary<short, RankInfo> TopOneRankInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._topOneRankInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Read assigns the new dictionary through this setter before filling it, so the
				// flag is true even for an empty map.
				this.__isset.topOneRankInfos = true;
				this._topOneRankInfos = value;
			}
		}
		public byte PanelId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._panelId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.panelId = true;
				this._panelId = value;
			}
		}
		public int ValidTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._validTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.validTime = true;
				this._validTime = value;
			}
		}
		public SCTopOneRanksMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool topOneRankInfos;
			public bool panelId;
			public bool validTime;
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
						// A repeated field 1 replaces the previous dictionary entirely rather than
						// adding to it.
						this.TopOneRankInfos = new System.Collections.Generic.Dictionary<short, RankInfo>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							short _key0;
							RankInfo _val0;
							// The key has to be read before its value, because on the wire each
							// entry is a key followed by its RankInfo struct.
							_key0 = iprot.ReadI16();
							_val0 = new RankInfo();
							_val0.Read(iprot);
							// The indexer overwrites on a duplicate key. For example, entries with
							// keys 5 and 5 leave one entry holding the second RankInfo, so the
							// dictionary can hold fewer items than the wire count.
							this.TopOneRankInfos[_key0] = _val0;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Field 2 is kept only when it is Byte typed. Otherwise it is skipped and
					// PanelId stays 0 with its flag false on a new instance.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.PanelId = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Field 3 is taken only as I32. Any other encoding is skipped, and ValidTime
					// keeps its prior value.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ValidTime = iprot.ReadI32();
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
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
