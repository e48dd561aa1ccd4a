/*
 * Decodes a Thrift struct with a 16-bit value in field 1 and a 32-bit value in field 2. Read loops
 * until the Stop marker and keeps field 1 only when its wire type is I16 and field 2 only when it
 * is I32. Each kept value goes through its property, so its __isset flag is raised, and anything
 * else is skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCBadgeUnlockInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBadgeUnlockInfo()
		{
		}

		private short _position;
		private int _unlockMsgId;
		public short Position
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._position;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.position = true;
				this._position = value;
			}
		}
		public int UnlockMsgId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._unlockMsgId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.unlockMsgId = true;
				this._unlockMsgId = value;
			}
		}
		/// <summary>
		/// Both values default to 0, so the flags are the only way to tell a sent 0 from a missing
		/// field.
		/// </summary>
		public SCBadgeUnlockInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool position;
			public bool unlockMsgId;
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
					// A value under ID 1 with wire type I32 is skipped, not narrowed to short, so
					// Position keeps its prior value.
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.Position = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// The same exact-type rule applies here: an I16 or I64 under ID 2 is skipped
					// rather than converted.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.UnlockMsgId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Skipping an unknown ID consumes its full value, which keeps the reader aligned
				// with the next field header.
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
