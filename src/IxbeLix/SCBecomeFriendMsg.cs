/*
 * Decodes a Thrift struct that holds a business-card struct (field 1) and a TwoWay flag (field 2).
 * Read walks the field headers until the Stop marker. Each accepted field is stored through its
 * property setter, which also raises the matching __isset flag, so after Read a caller can tell a
 * field that was received from one still at its default.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCBecomeFriendMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBecomeFriendMsg()
		{
		}

		private SimpleBusinessCardInfo _cardInfo;
		private bool _twoWay;
		public SimpleBusinessCardInfo CardInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cardInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Assigning the property marks the field as present even when the value is null,
				// and Read relies on this to record which fields arrived.
				this.__isset.cardInfo = true;
				this._cardInfo = value;
			}
		}
		public bool TwoWay
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._twoWay;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.twoWay = true;
				this._twoWay = value;
			}
		}
		/// <summary>
		/// All flags start false because Isset is a value-type field, and only the property setters
		/// change them.
		/// </summary>
		public SCBecomeFriendMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool cardInfo;
			public bool twoWay;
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
						// A new card-info object reads its own fields from the same stream, so the
						// nested struct is fully consumed before the outer loop reads the next
						// header.
						this.CardInfo = new SimpleBusinessCardInfo();
						this.CardInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// For example, if field 2 arrives as I32 rather than Bool, it is skipped, and
					// both TwoWay and __isset.twoWay stay false.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.TwoWay = iprot.ReadBool();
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
