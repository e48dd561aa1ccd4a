/*
 * Decodes a byte open value and an I32 open time from a Thrift struct. Read reads fields until the
 * Stop marker, accepting ID 1 only as Byte and ID 2 only as I32, and skips everything else by
 * type. Accepted values are stored through setters that raise the matching __isset flags.
 */
namespace IxbeLix
{
	[global::System.Serializable]
	public class SCCanOpenBoxMsg : global::Thrift.Protocol.TBase
	{
		[global::System.Serializable]
		public struct Isset
		{
			public bool open;

			public bool openTime;
		}

		/// <summary>
		/// Kept as a raw byte. This class reads it without interpreting its values.
		/// </summary>
		private byte _open;

		/// <summary>
		/// Copied as sent. No unit or offset is applied here.
		/// </summary>
		private int _openTime;

		public Isset __isset;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCCanOpenBoxMsg()
		{
		}

		public byte Open
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _open;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.open = true;
				_open = value;
			}
		}

		public int OpenTime
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _openTime;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.openTime = true;
				_openTime = value;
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
					// If field 1 comes as another type, such as I32, it is skipped and Open stays
					// 0 with __isset.open false.
					if (tField.Type != global::Thrift.Protocol.TType.Byte)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						Open = iprot.ReadByte();
					}
					break;
				case 2:
					if (tField.Type != global::Thrift.Protocol.TType.I32)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						OpenTime = iprot.ReadI32();
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			// Closes the struct opened at the start. When this message is nested in another
			// struct, the outer field loop relies on this call to resume.
			iprot.ReadStructEnd();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(global::Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
