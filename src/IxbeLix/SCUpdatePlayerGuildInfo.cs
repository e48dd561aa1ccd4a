/*
 * Holds a player's guild information, which Read decodes from a Thrift stream: a guild degree as a
 * plain 32-bit integer, a 64-bit guild id, the guild name and a 32-bit integer named ValidTaskSn.
 * Read dispatches on field ids 1 to 4 and accepts each only with its expected wire type. It stores
 * values through properties that raise the matching __isset flags. Unrecognised or mistyped fields
 * are skipped so that the stream stays aligned.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdatePlayerGuildInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdatePlayerGuildInfo()
		{
		}

		/// <summary>
		/// This degree is held as an int rather than a GuildDegree, so callers compare or cast it
		/// themselves.
		/// </summary>
		private int _guildDegree;
		private long _guildId;
		private string _guildName;
		private int _validTaskSn;
		public int GuildDegree
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildDegree;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildDegree = true;
				this._guildDegree = value;
			}
		}
		public long GuildId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildId = true;
				this._guildId = value;
			}
		}
		public string GuildName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildName = true;
				this._guildName = value;
			}
		}
		public int ValidTaskSn
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._validTaskSn;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.validTaskSn = true;
				this._validTaskSn = value;
			}
		}
		/// <summary>
		/// One flag per field in id order; a value of 0 or null with its flag false means the field
		/// never arrived.
		/// </summary>
		public SCUpdatePlayerGuildInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool guildDegree;
			public bool guildId;
			public bool guildName;
			public bool validTaskSn;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Stored as read, with no conversion; any 32-bit value is kept.
						this.GuildDegree = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// Field 2 must be I64 and uses the full 64-bit range.
						this.GuildId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// GuildName stays null if field 3 is absent or sent with a type other than
						// String.
						this.GuildName = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ValidTaskSn = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Ids outside 1 to 4 are skipped by their wire type, which consumes their bytes so
				// the next field header is read correctly.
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
