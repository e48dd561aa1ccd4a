/*
 * Decodes a map from byte keys to OnRankInfo structs out of a Thrift stream. Read stops at the
 * Stop header, takes field 1 only when its wire type is a map, and skips other fields. Each entry
 * reads a key byte and then an OnRankInfo through its own Read, in that order, because each value
 * follows its key on the wire.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCOnRankInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCOnRankInfoMsg()
		{
		}

		private System.Collections.Generic.Dictionary<byte, OnRankInfo> _onRankInfos;
		public System.Collections.Generic.Dictionary<byte, OnRankInfo> OnRankInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._onRankInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Marks the map as received whenever it is assigned, including when Read assigns
				// the empty dictionary before any entry is read.
				this.__isset.onRankInfos = true;
				this._onRankInfos = value;
			}
		}
		public SCOnRankInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool onRankInfos;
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
						this.OnRankInfos = new System.Collections.Generic.Dictionary<byte, OnRankInfo>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							byte _key0;
							OnRankInfo _val0;
							_key0 = iprot.ReadByte();
							_val0 = new OnRankInfo();
							_val0.Read(iprot);
							// The indexer, not Add, stores the entry, so a repeated key overwrites
							// instead of throwing: keys 3, 5, 3 leave two entries, with key 3
							// holding the last value.
							this.OnRankInfos[_key0] = _val0;
						}
						iprot.ReadMapEnd();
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
