/*
 * Decodes a Thrift message holding one 32-bit count under field ID 1. Read loops over field
 * headers until the stop type and reads field 1 only when it is typed I32. It skips every other
 * field so the stream stays aligned.
 */
namespace IxbeLix
{
	/// <summary>
	/// <table>
	///   <tr><td>类型</td><td>SCGuildOnlineNum</td></tr>
	///   <tr><td>命名空间</td><td>IxbeLix</td></tr>
	///   <tr><td>继承</td><td>Thrift.Protocol.TBase</td></tr>
	///   <tr><td>实现接口</td><td>无</td></tr>
	/// </table>
	///
	/// 帮会在线人数;
	/// 
	/// </summary>
	[System.Serializable]
	public class SCGuildOnlineNum : Thrift.Protocol.TBase
	{
		private int _onlineNum;

		/// <summary>
		/// 获取或设置字段[OnlineNum]的值,对应协议字段ID为1;
		/// </summary>
		public int OnlineNum
		{
			get
			{
				return this._onlineNum;
			}
			set
			{
				// Read assigns through this setter, so after Read the flag is true only if an I32
				// field 1 arrived, even when its value is 0.
				this.__isset.onlineNum = true;
				this._onlineNum = value;
			}
		}

		public Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool onlineNum;
		}

		/// <summary>
		/// 将协议字节流解码成[SCGuildOnlineNum]类型数据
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
					if (field.Type == Thrift.Protocol.TType.I32)
					{
						OnlineNum = iprot.ReadI32();
					}
					else
					{
						// Skip consumes the whole mismatched value, leaving OnlineNum at its
						// default and its flag false.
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
		/// 将[SCGuildOnlineNum]编码并写入协议字节流
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
