/*
 * Decodes a Thrift message with a 64-bit character id (field 1) and a GuildQuitReason sent as a
 * 32-bit integer (field 2). Read assigns through the properties, so __isset shows which of the two
 * fields were present. A field left out of the stream keeps its default of 0, with its flag false.
 */
namespace IxbeLix
{
	/// <summary>
	/// <table>
	///   <tr><td>类型</td><td>SCGuildMemberQuitMsg</td></tr>
	///   <tr><td>命名空间</td><td>IxbeLix</td></tr>
	///   <tr><td>继承</td><td>Thrift.Protocol.TBase</td></tr>
	///   <tr><td>实现接口</td><td>无</td></tr>
	/// </table>
	///
	/// 玩家离开帮会消息;
	/// 
	/// </summary>
	[System.Serializable]
	public class SCGuildMemberQuitMsg : Thrift.Protocol.TBase
	{
		private long _charId;
		private GuildQuitReason _reason;

		/// <summary>
		/// 获取或设置字段[CharId]的值,对应协议字段ID为1;
		/// </summary>
		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[Reason]的值,对应协议字段ID为2;
		/// </summary>
		public GuildQuitReason Reason
		{
			get
			{
				return this._reason;
			}
			set
			{
				this.__isset.reason = true;
				this._reason = value;
			}
		}

		/// <summary>
		/// Flags stay false for fields missing from the stream, which is the only way to tell an
		/// absent value from a sent 0.
		/// </summary>
		public Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charId;
			public bool reason;
		}

		/// <summary>
		/// 将协议字节流解码成[SCGuildMemberQuitMsg]类型数据
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			Thrift.Protocol.TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == Thrift.Protocol.TType.I64)
					{
						CharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == Thrift.Protocol.TType.I32)
					{
						// The cast does not check the value against the enum's named members, so
						// an integer such as 99 is stored as it is.
						Reason = (GuildQuitReason)iprot.ReadI32();
					}
					else
					{
						// A type mismatch, for example field 2 sent as I64, is skipped whole so
						// that the next header still lines up, and Reason stays unset.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// 将[SCGuildMemberQuitMsg]编码并写入协议字节流
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
