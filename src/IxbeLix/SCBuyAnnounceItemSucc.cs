/*
 * Holds the single integer ID of a purchase-success message and fills it from a Thrift stream.
 * Read consumes fields until Stop, keeps field 1 only when it is an I32 and skips everything else.
 * The Id setter records presence in __isset.id.
 */
namespace IxbeLix
{
	[global::System.Serializable]
	public class SCBuyAnnounceItemSucc : global::Thrift.Protocol.TBase
	{
		[global::System.Serializable]
		public struct Isset
		{
			/// <summary>
			/// False until Id is assigned, which lets a caller tell a received 0 from an absent
			/// field.
			/// </summary>
			public bool id;
		}

		private int _id;

		public Isset __isset;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBuyAnnounceItemSucc()
		{
		}

		public int Id
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _id;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.id = true;
				_id = value;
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
					// If field 1 appears twice, the later value overwrites the earlier one.
					if (tField.Type != global::Thrift.Protocol.TType.I32)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						Id = iprot.ReadI32();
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

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(global::Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
