/*
 * Decodes a wedding broadcast from a Thrift stream: a card ID and two nested PlayerBaseInfo
 * records. Read loops over the fields until Stop and stores the I32 card ID directly. For each
 * struct field it creates a fresh PlayerBaseInfo and hands the same protocol to that object's
 * Read, so the nested struct is consumed in place. Every assignment goes through a property setter
 * that raises the matching __isset flag.
 */
namespace IxbeLix
{
	[global::System.Serializable]
	public class SCBroadcastWeddingInfo : global::Thrift.Protocol.TBase
	{
		[global::System.Serializable]
		public struct Isset
		{
			public bool weddingCardId;

			public bool husbandInfo;

			public bool wifeInfo;
		}

		private int _weddingCardId;

		/// <summary>
		/// Stays null unless field 2 arrives as a struct or the property is set, so check
		/// __isset.husbandInfo or null before use.
		/// </summary>
		private PlayerBaseInfo _husbandInfo;

		private PlayerBaseInfo _wifeInfo;

		public Isset __isset;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBroadcastWeddingInfo()
		{
		}

		public int WeddingCardId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _weddingCardId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.weddingCardId = true;
				_weddingCardId = value;
			}
		}

		public PlayerBaseInfo HusbandInfo
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _husbandInfo;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.husbandInfo = true;
				_husbandInfo = value;
			}
		}

		public PlayerBaseInfo WifeInfo
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _wifeInfo;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.wifeInfo = true;
				_wifeInfo = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				global::Thrift.Protocol.TField tField = iprot.ReadFieldBegin();
				if (tField.Type == global::Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type != global::Thrift.Protocol.TType.I32)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						WeddingCardId = iprot.ReadI32();
					}
					break;
				case 2:
					// A non-struct type under ID 2 is skipped, so HusbandInfo keeps whatever it
					// held before this Read, which is null on a fresh object.
					if (tField.Type != global::Thrift.Protocol.TType.Struct)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						// The new instance is assigned before its Read runs, so
						// __isset.husbandInfo is already true. If the nested Read throws,
						// HusbandInfo keeps a partly filled object.
						HusbandInfo = new PlayerBaseInfo();
						HusbandInfo.Read(iprot);
					}
					break;
				case 3:
					if (tField.Type != global::Thrift.Protocol.TType.Struct)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						// A repeated field 3 replaces the earlier WifeInfo with a new object
						// rather than merging into it.
						WifeInfo = new PlayerBaseInfo();
						WifeInfo.Read(iprot);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// ReadFieldEnd runs after both the decoded and the skipped cases, keeping field
				// framing balanced.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(global::Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
