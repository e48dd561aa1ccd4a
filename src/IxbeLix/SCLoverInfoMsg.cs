/*
 * Decodes a Thrift message made of a nested CloseFriendInfo struct, a 64-bit character id and two
 * 32-bit background values. Read reads field headers until Stop, dispatches on field IDs 1 to 4,
 * and stores each value through its setter, which also sets the matching __isset flag. Fields that
 * never arrive keep their defaults (null or 0), and their flags stay false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLoverInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLoverInfoMsg()
		{
		}

		private CloseFriendInfo _loverInfo;
		private long _charId;
		private int _backgroundFashion;
		private int _backgroundEffectFashion;
		public CloseFriendInfo LoverInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._loverInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.loverInfo = true;
				this._loverInfo = value;
			}
		}
		public long CharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}
		public int BackgroundFashion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._backgroundFashion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.backgroundFashion = true;
				this._backgroundFashion = value;
			}
		}
		public int BackgroundEffectFashion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._backgroundEffectFashion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.backgroundEffectFashion = true;
				this._backgroundEffectFashion = value;
			}
		}
		/// <summary>
		/// The int fields default to 0, so these flags are the only way to tell an unsent
		/// BackgroundFashion or BackgroundEffectFashion from a value actually sent as 0.
		/// </summary>
		public SCLoverInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool loverInfo;
			public bool charId;
			public bool backgroundFashion;
			public bool backgroundEffectFashion;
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A fresh CloseFriendInfo is created before its Read call, so a repeated
						// field 1 replaces the earlier struct rather than merging into it.
						this.LoverInfo = new CloseFriendInfo();
						this.LoverInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.CharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Fields 3 and 4 share the I32 type, so only the ID decides which property
					// gets the value. For example, field 4 with value 7 sets
					// BackgroundEffectFashion to 7 and leaves BackgroundFashion untouched.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.BackgroundFashion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.BackgroundEffectFashion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped by their wire type, so extra fields from the sender are
				// consumed without being stored and decoding continues.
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
