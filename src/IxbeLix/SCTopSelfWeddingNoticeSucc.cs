/*
 * Decodes a Thrift struct whose single field, ID 1, is a 32-bit integer stored in TopTime, with
 * __isset.topTime recording whether it arrived. Read keeps field 1 only when it is typed I32 and
 * skips any other field or type. Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCTopSelfWeddingNoticeSucc : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCTopSelfWeddingNoticeSucc()
		{
		}

		private int _topTime;
		public int TopTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._topTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// TopTime defaults to 0, so this flag is the only way to tell a received 0 from a
				// missing field.
				this.__isset.topTime = true;
				this._topTime = value;
			}
		}
		public SCTopSelfWeddingNoticeSucc.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool topTime;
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
					// A field 1 encoded with another type, such as I64, is skipped whole rather
					// than converted. TopTime and its flag are left as they were.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// A duplicate field 1 overwrites the earlier value, so the last one read
						// wins.
						this.TopTime = iprot.ReadI32();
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
