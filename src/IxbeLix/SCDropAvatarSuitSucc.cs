/*
 * Decodes a one-field message holding a single byte id from a Thrift protocol stream. Read takes
 * field 1 only when its wire type is Byte and stores it through the property setter, which marks
 * it present in __isset. Other ids and wire types are skipped until Stop. Write only logs an error
 * and emits nothing.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDropAvatarSuitSucc : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDropAvatarSuitSucc()
		{
		}

		/// <summary>
		/// One byte wide, so the value is limited to 0 to 255.
		/// </summary>
		private byte _suitId;
		public byte SuitId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._suitId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.suitId = true;
				this._suitId = value;
			}
		}
		public SCDropAvatarSuitSucc.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			/// <summary>
			/// True only after SuitId has been assigned, either by Read or by a caller.
			/// </summary>
			public bool suitId;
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
					// An I32 or I16 value sent under id 1 fails this check and is skipped, so
					// SuitId stays unset instead of being narrowed.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.SuitId = iprot.ReadByte();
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
			// Nothing is written to oprot; the call only logs an error.
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
