/*
 * Decodes a Thrift message carrying one 16-bit value, Index, under field ID 1. Read walks the
 * headers until the stop marker, reads field 1 when it is typed I16 and skips the rest. The setter
 * records in __isset that the field arrived.
 */
namespace IxbeLix
{
	/// <summary>
	/// <table>
	///   <tr><td>类型</td><td>SCGuildRedPointNotice</td></tr>
	///   <tr><td>命名空间</td><td>IxbeLix</td></tr>
	///   <tr><td>继承</td><td>Thrift.Protocol.TBase</td></tr>
	///   <tr><td>实现接口</td><td>无</td></tr>
	/// </table>
	///
	/// 帮会红点通知;
	/// 
	/// </summary>
	[System.Serializable]
	public class SCGuildRedPointNotice : Thrift.Protocol.TBase
	{
		/// <summary>
		/// Holds a signed 16-bit value as read by ReadI16, so its range is -32768 to 32767.
		/// </summary>
		private short _index;

		/// <summary>
		/// 获取或设置字段[Index]的值,对应协议字段ID为1;
		/// </summary>
		public short Index
		{
			get
			{
				return this._index;
			}
			set
			{
				this.__isset.index = true;
				this._index = value;
			}
		}

		public Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool index;
		}

		/// <summary>
		/// 将协议字节流解码成[SCGuildRedPointNotice]类型数据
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
					// Only I16 is accepted. A value sent as I32, for example, is skipped rather
					// than narrowed, which leaves Index at 0 with its flag false.
					if (field.Type == Thrift.Protocol.TType.I16)
					{
						Index = iprot.ReadI16();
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
				// ReadFieldEnd follows every field, including skipped and unknown ones, so begin
				// and end calls stay paired.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// 将[SCGuildRedPointNotice]编码并写入协议字节流
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
