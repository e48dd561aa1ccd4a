/*
 * Decodes four fields of a bought-item message from a Thrift struct: an I32 item ID, a byte
 * valid-time type, an I16 count and a bool limit-mall flag. Read loops until Stop and checks each
 * ID's wire type before reading. Values are assigned through properties whose setters raise the
 * matching __isset flags. Fields with an unexpected ID or type are skipped, so the affected
 * properties keep their defaults.
 */
namespace IxbeLix
{
	[global::System.Serializable]
	public class SCBuySingleItemSuccMsg : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// IsLimitMall defaults to false, which is ambiguous on its own. __isset.isLimitMall tells
		/// whether a false was actually received.
		/// </summary>
		[global::System.Serializable]
		public struct Isset
		{
			public bool itemId;

			public bool validTimeType;

			public bool count;

			public bool isLimitMall;
		}

		private int _itemId;

		/// <summary>
		/// Stored as the raw byte read from the stream. No mapping of its values is done here.
		/// </summary>
		private byte _validTimeType;

		/// <summary>
		/// Holds whatever I16 was sent, from -32768 to 32767. No range check is made.
		/// </summary>
		private short _count;

		private bool _isLimitMall;

		public Isset __isset;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBuySingleItemSuccMsg()
		{
		}

		public int ItemId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _itemId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.itemId = true;
				_itemId = value;
			}
		}

		public byte ValidTimeType
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _validTimeType;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.validTimeType = true;
				_validTimeType = value;
			}
		}

		public short Count
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _count;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.count = true;
				_count = value;
			}
		}

		public bool IsLimitMall
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _isLimitMall;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.isLimitMall = true;
				_isLimitMall = value;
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
						ItemId = iprot.ReadI32();
					}
					break;
				case 2:
					// ID 2 is read only when tagged Byte. Any other type leaves ValidTimeType at 0
					// and unflagged.
					if (tField.Type != global::Thrift.Protocol.TType.Byte)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						ValidTimeType = iprot.ReadByte();
					}
					break;
				case 3:
					if (tField.Type != global::Thrift.Protocol.TType.I16)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						Count = iprot.ReadI16();
					}
					break;
				case 4:
					// ID 4 must be Bool. Any other type is skipped, leaving IsLimitMall false and
					// __isset.isLimitMall false.
					if (tField.Type != global::Thrift.Protocol.TType.Bool)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						IsLimitMall = iprot.ReadBool();
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Closes each field, whether it was read or skipped, before the next header is
				// fetched.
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
