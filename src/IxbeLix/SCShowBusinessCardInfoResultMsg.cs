/*
 * Decodes a Thrift struct holding a BusinessCardInfo (field 1), a CloseFriendInfo (field 2) and
 * two 32-bit ints, Tid (field 3) and Version (field 4). Read creates each nested object before
 * handing off to that object's own Read. It assigns every value through a setter that also raises
 * the matching __isset flag, and it skips fields with unknown IDs or unexpected wire types.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCShowBusinessCardInfoResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCShowBusinessCardInfoResultMsg()
		{
		}

		private BusinessCardInfo _cardInfo;
		private CloseFriendInfo _loverInfo;
		private int _tid;
		private int _version;
		public BusinessCardInfo CardInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cardInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is set even when null is assigned, so it marks an assignment rather
				// than a non-null value.
				this.__isset.cardInfo = true;
				this._cardInfo = value;
			}
		}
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
		public int Tid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tid = true;
				this._tid = value;
			}
		}
		public int Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._version;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}
		/// <summary>
		/// Flags start false and only the setters raise them, so a field missing from the message
		/// leaves its property null or 0 with a false flag.
		/// </summary>
		public SCShowBusinessCardInfoResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool cardInfo;
			public bool loverInfo;
			public bool tid;
			public bool version;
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
						// A fresh card is created for each field 1, so the nested Read fills a
						// clean object. The loop moves on to ReadFieldEnd as soon as that Read
						// returns, so the nested Read has to consume the entire inner struct.
						this.CardInfo = new BusinessCardInfo();
						this.CardInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// Same pattern as field 1; the two nested objects are independent, so
						// either one may be present without the other.
						this.LoverInfo = new CloseFriendInfo();
						this.LoverInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Tid and Version are only taken as I32; any other type is skipped, leaving
					// the value 0 and its flag false on a fresh instance.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Tid = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Version = iprot.ReadI32();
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
