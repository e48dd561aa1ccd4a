/*
 * Decodes a badge update carrying a position, a badge ID and a character ID from a Thrift protocol
 * stream into one object. Read walks the struct field by field and assigns each recognised field
 * through its property. Each property setter also raises the matching flag in __isset, so after a
 * read the flags show which of the three fields the message actually carried. Fields with an
 * unexpected ID or wire type are skipped rather than failing the read.
 */
namespace IxbeLix
{
	[global::System.Serializable]
	public class SCBroadcastBadgeUpdateInfo : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// Per-field presence flags. All start false and only the property setters set them, so a
		/// value of 0 with its flag false means the field was never received or assigned.
		/// </summary>
		[global::System.Serializable]
		public struct Isset
		{
			public bool position;

			public bool badgeId;

			public bool charId;
		}

		private short _position;

		private int _badgeId;

		private long _charId;

		public Isset __isset;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBroadcastBadgeUpdateInfo()
		{
		}

		public short Position
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _position;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Any assignment marks the field present, including a 0 that equals the default.
				__isset.position = true;
				_position = value;
			}
		}

		public int BadgeId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _badgeId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.badgeId = true;
				_badgeId = value;
			}
		}

		public long CharId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _charId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.charId = true;
				_charId = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			// ReadStructBegin/ReadStructEnd bracket the loop and each ReadFieldBegin is paired
			// with ReadFieldEnd. Protocols such as the compact one keep per-struct state, so
			// dropping a call would leave later reads out of step.
			iprot.ReadStructBegin();
			while (true)
			{
				global::Thrift.Protocol.TField tField = iprot.ReadFieldBegin();
				// The Stop field is the only exit from the loop.
				if (tField.Type == global::Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					// Field 1 must arrive as I16. For example, an I32 with ID 1 is skipped whole,
					// leaving Position at 0 and __isset.position false.
					if (tField.Type != global::Thrift.Protocol.TType.I16)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						Position = iprot.ReadI16();
					}
					break;
				case 2:
					if (tField.Type != global::Thrift.Protocol.TType.I32)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						BadgeId = iprot.ReadI32();
					}
					break;
				case 3:
					if (tField.Type == global::Thrift.Protocol.TType.I64)
					{
						CharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped by their declared type, so messages with extra fields
				// still decode.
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
