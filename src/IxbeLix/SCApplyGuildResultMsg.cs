/*
 * Decodes a Thrift message whose only field is a 64-bit GuildId under ID 1. Read stores it through
 * the property setter, which also raises __isset.guildId, and skips everything else until Stop.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCApplyGuildResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCApplyGuildResultMsg()
		{
		}

		/// <summary>
		/// Stays 0 when absent; check __isset.guildId to tell that apart from a real 0.
		/// </summary>
		private long _guildId;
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
		public SCApplyGuildResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool guildId;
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
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// Only an I64 is accepted here; an I32 under ID 1 is skipped.
						this.GuildId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Any other ID is consumed and dropped.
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
