/*
 * Reads a server message that carries a user prize and its prize field info from a Thrift protocol
 * stream. Read walks the encoded fields until it reaches the stop marker. It builds a fresh
 * UserPrize for field 1 and a fresh PrizeFieldInfo for field 2, and lets each nested type read its
 * own contents. Every property setter marks the field in __isset, so callers can tell a received
 * field from one left null.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUserPrizeInfosMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUserPrizeInfosMsg()
		{
		}

		private UserPrize _prize;
		private PrizeFieldInfo _prizeFieldInfos;
		public UserPrize Prize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prize;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prize = true;
				this._prize = value;
			}
		}
		public PrizeFieldInfo PrizeFieldInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeFieldInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizeFieldInfos = true;
				this._prizeFieldInfos = value;
			}
		}
		/// <summary>
		/// Presence flags, one per field. A flag turns true only through its property setter, and
		/// Read never clears flags, so an instance read twice keeps flags from the first stream for
		/// fields the second one lacks.
		/// </summary>
		public SCUserPrizeInfosMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool prize;
			public bool prizeFieldInfos;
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
					// If the wire type is not Struct, the field is skipped rather than read, which
					// keeps the stream aligned. Prize then stays at its earlier value and its flag
					// is not set by this field.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.Prize = new UserPrize();
						this.Prize.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.PrizeFieldInfos = new PrizeFieldInfo();
						this.PrizeFieldInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown field IDs are skipped whole, so a sender that adds fields does not break
				// this reader.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// ReadFieldEnd runs after every field, including skipped ones, so the protocol's
				// field bookkeeping stays paired with ReadFieldBegin.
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
