/*
 * Decodes a map from 16-bit keys to byte values out of a Thrift stream. Read consumes field
 * headers until Stop and fills UnlockMusices only from field 1 when it is sent as a Map. Every
 * other field is skipped, so a missing or mistyped map leaves the property null with its isset
 * flag false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUnlockMusicMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUnlockMusicMsg()
		{
		}

		private System.Collections.Generic.Dictionary<short, byte> _unlockMusices;
		public System.Collections.Generic.Dictionary<short, byte> UnlockMusices
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._unlockMusices;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.unlockMusices = true;
				this._unlockMusices = value;
			}
		}
		public SCUnlockMusicMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool unlockMusices;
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
						// The dictionary is created before the map header is read. An empty map
						// (Count 0) therefore still yields a non-null, empty dictionary and sets
						// the flag.
						this.UnlockMusices = new System.Collections.Generic.Dictionary<short, byte>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							short _key0;
							byte _val0;
							_key0 = iprot.ReadI16();
							_val0 = iprot.ReadByte();
							// Indexer assignment makes a duplicate key overwrite rather than
							// throw; entries (5,1) then (5,2) leave {5: 2}.
							this.UnlockMusices[_key0] = _val0;
						}
						// Closes the map container before ReadFieldEnd so the protocol's nesting
						// stays balanced.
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
