/*
 * Decodes a Thrift message holding a version number (field 1), a list of integer ids (field 2) and
 * a list of GuildShopItemInfo structs (field 3). Read walks the field headers until the stop
 * marker. Each list field builds a new list sized by its header count, and each property setter
 * marks its field in __isset. Fields of the wrong type or with unknown IDs are skipped whole, so
 * later fields still decode.
 */
namespace IxbeLix
{
	/// <summary>
	/// <table>
	///   <tr><td>类型</td><td>SCGuildShopMsg</td></tr>
	///   <tr><td>命名空间</td><td>IxbeLix</td></tr>
	///   <tr><td>继承</td><td>Thrift.Protocol.TBase</td></tr>
	///   <tr><td>实现接口</td><td>无</td></tr>
	/// </table>
	///
	/// 服务器发送帮会商城信息
	/// 
	/// </summary>
	[System.Serializable]
	public class SCGuildShopMsg : Thrift.Protocol.TBase
	{
		private int _version;
		/// <summary>
		/// Stays null when field 2 is absent. An empty list instead means the field arrived with a
		/// count of 0.
		/// </summary>
		private System.Collections.Generic.List<int> _toRemoveIds;
		private System.Collections.Generic.List<GuildShopItemInfo> _items;

		/// <summary>
		/// 获取或设置字段[Version]的值,对应协议字段ID为1;
		/// </summary>
		public int Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[ToRemoveIds]的值,对应协议字段ID为2;
		/// </summary>
		public System.Collections.Generic.List<int> ToRemoveIds
		{
			get
			{
				return this._toRemoveIds;
			}
			set
			{
				this.__isset.toRemoveIds = true;
				this._toRemoveIds = value;
			}
		}

		/// <summary>
		/// 获取或设置字段[Items]的值,对应协议字段ID为3;
		/// </summary>
		public System.Collections.Generic.List<GuildShopItemInfo> Items
		{
			get
			{
				return this._items;
			}
			set
			{
				this.__isset.items = true;
				this._items = value;
			}
		}

		public Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool version;
			public bool toRemoveIds;
			public bool items;
		}

		/// <summary>
		/// 将协议字节流解码成[SCGuildShopMsg]类型数据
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
						Version = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == Thrift.Protocol.TType.List)
					{
						// A fresh list is made for each occurrence, so a repeated field 2 replaces
						// the earlier ids instead of appending to them.
						ToRemoveIds = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list = iprot.ReadListBegin();
						// The header count drives the loop: a count of 3 means three ReadI32
						// calls, giving for example [5, 9, 12].
						for (int _i = 0; _i < _list.Count; _i++)
						{
							int _item = iprot.ReadI32();
							ToRemoveIds.Add(_item);
						}
						// ReadListEnd closes the list before ReadFieldEnd closes the field,
						// matching the order of the begin calls.
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == Thrift.Protocol.TType.List)
					{
						Items = new System.Collections.Generic.List<GuildShopItemInfo>();
						Thrift.Protocol.TList _list2 = iprot.ReadListBegin();
						for (int i = 0; i < _list2.Count; i++)
						{
							// Each element gets its own object, whose Read consumes one struct
							// from the same protocol before the next element begins.
							GuildShopItemInfo _item2 = new GuildShopItemInfo();
							_item2.Read(iprot);
							Items.Add(_item2);
						}
						iprot.ReadListEnd();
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
		/// 将[SCGuildShopMsg]编码并写入协议字节流
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
