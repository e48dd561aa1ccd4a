/*
 * Decodes a Thrift struct with one byte field, ID 1, into PartenerIndex, and tracks whether it
 * arrived with the __isset flag. Read keeps only a field 1 that has Byte type and skips everything
 * else. Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSyncTouchHeartProcessMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSyncTouchHeartProcessMsg()
		{
		}

		private byte _partenerIndex;
		public byte PartenerIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._partenerIndex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// A missing field leaves PartenerIndex at 0 with the flag false. A received 0 sets
				// the flag to true, so the flag, not the value, tells the two apart.
				this.__isset.partenerIndex = true;
				this._partenerIndex = value;
			}
		}
		public SCSyncTouchHeartProcessMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool partenerIndex;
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
					// The type check guards against reading a byte from a field encoded with
					// another type. Such a field is skipped and the property stays unset.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.PartenerIndex = iprot.ReadByte();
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
