/*
 * Holds an item ID, an item type and a player name and moves them over a Thrift protocol as fields
 * 1 (I32), 2 (I32) and 3 (String). Property setters raise the matching flags in __isset. Read
 * fills fields by ID until the stop marker and skips unknown IDs or wrong wire types. Write emits
 * flagged fields in ID order, and the name only when it is also not null.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class DeposerScroller : Thrift.Protocol.TBase
	{

		/// <summary>
		/// Every member here carries NoInlining, which keeps the JIT from inlining these calls;
		/// their behaviour is otherwise that of ordinary members.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DeposerScroller()
		{
		}

		private int _itemId;
		private int _itemType;
		private string _playerName;
		public int ItemId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._itemId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.itemId = true;
				this._itemId = value;
			}
		}
		public int ItemType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._itemType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.itemType = true;
				this._itemType = value;
			}
		}
		public string PlayerName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._playerName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.playerName = true;
				this._playerName = value;
			}
		}
		/// <summary>
		/// Declared after the properties that use it; member order has no effect in C#.
		/// </summary>
		public DeposerScroller.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool itemId;
			public bool itemType;
			public bool playerName;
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
				// Example: input field 3 of type String sets PlayerName and its flag. The same
				// field ID arriving as I32 is skipped, and PlayerName keeps its previous value.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ItemId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ItemType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.PlayerName = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DeposerScroller");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ItemId);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.itemType)
			{
				field.Name = "itemType";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ItemType);
				oprot.WriteFieldEnd();
			}
			// A name set to null still raises the flag, so the null test keeps WriteString from
			// receiving null; an empty string is still written.
			if (this.PlayerName != null && this.__isset.playerName)
			{
				field.Name = "playerName";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.PlayerName);
				oprot.WriteFieldEnd();
			}
			// Writing the stop marker is what lets a reader's loop exit after field 3.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
