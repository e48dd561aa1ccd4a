/*
 * Decodes a Thrift message that carries one nested GuildMemInfo struct under field ID 1. Read
 * walks the field headers until the stop marker. For field 1 it builds a fresh GuildMemInfo and
 * hands it the same protocol, and it skips every other field. The MemInfo setter records in
 * __isset that the field arrived.
 */
namespace IxbeLix
{
	/// <summary>
	/// <table>
	///   <tr><td>类型</td><td>SCGuildMemberJoinMsg</td></tr>
	///   <tr><td>命名空间</td><td>IxbeLix</td></tr>
	///   <tr><td>继承</td><td>Thrift.Protocol.TBase</td></tr>
	///   <tr><td>实现接口</td><td>无</td></tr>
	/// </table>
	///
	/// 玩家加入帮会消息;
	/// 
	/// </summary>
	[System.Serializable]
	public class SCGuildMemberJoinMsg : Thrift.Protocol.TBase
	{
		private GuildMemInfo _memInfo;

		/// <summary>
		/// 获取或设置字段[MemInfo]的值,对应协议字段ID为1;
		/// </summary>
		public GuildMemInfo MemInfo
		{
			get
			{
				return this._memInfo;
			}
			set
			{
				// The flag is raised even when value is null, so it marks that the field was
				// assigned, not that it holds an object.
				this.__isset.memInfo = true;
				this._memInfo = value;
			}
		}

		public Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool memInfo;
		}

		/// <summary>
		/// 将协议字节流解码成[SCGuildMemberJoinMsg]类型数据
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
					if (field.Type == Thrift.Protocol.TType.Struct)
					{
						// A new object is created for each occurrence, so a repeated field 1
						// replaces the earlier one rather than merging into it. Assigning through
						// the setter also raises the flag.
						MemInfo = new GuildMemInfo();
						MemInfo.Read(iprot);
					}
					else
					{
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
		/// 将[SCGuildMemberJoinMsg]编码并写入协议字节流
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
