/*
 * Decodes a Thrift struct with a nested CommonDataPageInfos in field 1 (GuildPageInfos) and a
 * 32-bit integer in field 2, stored as the GuildSortType enum in QueryType. The nested struct
 * reads itself from the same protocol and must end at its own Stop marker so this loop can
 * continue. Setters mark the matching __isset flags, and unknown or mistyped fields are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGuildListResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGuildListResultMsg()
		{
		}

		private CommonDataPageInfos _guildPageInfos;
		private GuildSortType _queryType;
		public CommonDataPageInfos GuildPageInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildPageInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildPageInfos = true;
				this._guildPageInfos = value;
			}
		}
		public GuildSortType QueryType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._queryType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.queryType = true;
				this._queryType = value;
			}
		}
		public SCGuildListResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool guildPageInfos;
			public bool queryType;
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
						// A new instance replaces any earlier one, and its flag is set before its
						// Read runs.
						this.GuildPageInfos = new CommonDataPageInfos();
						this.GuildPageInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The cast accepts any 32-bit value, including ones with no named
						// GuildSortType member: a wire value of 99 becomes (GuildSortType)99
						// without error.
						this.QueryType = (GuildSortType)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs are skipped whole so the stream stays on field boundaries.
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Closes each field, read or skipped.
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
