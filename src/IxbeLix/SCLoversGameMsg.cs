/*
 * Decodes a Thrift struct that holds two nested responses, LoversAQGameResp in field 1 and
 * LoversTouchHeartGameResp in field 3, plus an int GameIndex in field 2. Read walks the fields
 * until the stop marker. For a struct field it creates a fresh instance, stores it through the
 * property and lets that instance read its own fields from the same protocol. The nested read must
 * consume exactly up to its own stop marker before this loop continues. Property setters mark
 * __isset for each field received.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLoversGameMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLoversGameMsg()
		{
		}

		private LoversAQGameResp _aqGameResp;
		private int _gameIndex;
		private LoversTouchHeartGameResp _touchHeartGameResp;
		public LoversAQGameResp AqGameResp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._aqGameResp;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.aqGameResp = true;
				this._aqGameResp = value;
			}
		}
		public int GameIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._gameIndex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.gameIndex = true;
				this._gameIndex = value;
			}
		}
		public LoversTouchHeartGameResp TouchHeartGameResp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._touchHeartGameResp;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.touchHeartGameResp = true;
				this._touchHeartGameResp = value;
			}
		}
		public SCLoversGameMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool aqGameResp;
			public bool gameIndex;
			public bool touchHeartGameResp;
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
						// The new object is stored before it is filled, so if the nested Read
						// throws, AqGameResp and its flag already refer to a partly read instance.
						this.AqGameResp = new LoversAQGameResp();
						this.AqGameResp.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// GameIndex arriving as any type but I32 is skipped. On a new instance it then
					// stays 0 and its flag stays false.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.GameIndex = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.TouchHeartGameResp = new LoversTouchHeartGameResp();
						this.TouchHeartGameResp.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs, such as a field 4 this class does not define, are skipped in full,
				// including any nested content.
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
