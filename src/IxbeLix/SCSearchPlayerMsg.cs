/*
 * Holds one SimpleBusinessCardInfo decoded from a Thrift struct. Read loops over field headers
 * until a Stop field and builds the nested card for field 1 through the CardInfo setter. It skips
 * any other field, and __isset.cardInfo records whether field 1 arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSearchPlayerMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSearchPlayerMsg()
		{
		}

		private SimpleBusinessCardInfo _cardInfo;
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
				// The flag is raised on every assignment, null included, so it tells whether a
				// value was set, not whether that value is non-null.
				this.__isset.cardInfo = true;
				this._cardInfo = value;
			}
		}
		public SCSearchPlayerMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool cardInfo;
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
						// A fresh card object is created before its own Read consumes the nested
						// struct; if field 1 appears twice, the later one replaces the earlier.
						this.CardInfo = new SimpleBusinessCardInfo();
						this.CardInfo.Read(iprot);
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
