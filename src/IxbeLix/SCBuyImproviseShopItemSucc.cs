/*
 * Carries one shop item ID decoded from a Thrift struct. Read reads fields until Stop and accepts
 * ID 1 only as an I32, storing it through ShopItemId, whose setter raises __isset.shopItemId.
 * Other fields are skipped by type.
 */
namespace IxbeLix
{
	[global::System.Serializable]
	public class SCBuyImproviseShopItemSucc : global::Thrift.Protocol.TBase
	{
		[global::System.Serializable]
		public struct Isset
		{
			public bool shopItemId;
		}

		/// <summary>
		/// Defaults to 0 and stays so when field 1 is absent or mistyped.
		/// </summary>
		private int _shopItemId;

		public Isset __isset;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBuyImproviseShopItemSucc()
		{
		}

		public int ShopItemId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _shopItemId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.shopItemId = true;
				_shopItemId = value;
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
						ShopItemId = iprot.ReadI32();
					}
					break;
				// Skipping uses the field's declared type, so nested structs or containers under
				// unknown IDs are consumed whole.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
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
