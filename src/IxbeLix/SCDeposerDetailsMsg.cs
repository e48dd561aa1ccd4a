/*
 * Decodes a server message holding a nested CommonDataPageInfos plus three int values stored as
 * Postion, QueryType and PlayerNumber. Read loops over Thrift fields until Stop, builds the nested
 * object for field 1 and lets it read itself from the same protocol, reads fields 2 to 4 as I32,
 * and skips anything else. Each setter raises its __isset flag, so callers can see which fields
 * arrived. Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDeposerDetailsMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDeposerDetailsMsg()
		{
		}

		private CommonDataPageInfos _deposerDetailPageInfos;
		private int _postion;
		private int _queryType;
		private int _playerNumber;
		public CommonDataPageInfos DeposerDetailPageInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._deposerDetailPageInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Like every setter here, this marks the field as set even when the value assigned
				// is null.
				this.__isset.deposerDetailPageInfos = true;
				this._deposerDetailPageInfos = value;
			}
		}
		public int Postion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._postion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.postion = true;
				this._postion = value;
			}
		}
		public int QueryType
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
		public int PlayerNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._playerNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.playerNumber = true;
				this._playerNumber = value;
			}
		}
		/// <summary>
		/// All four flags start false and are only raised by the setters; nothing in this class
		/// lowers them again.
		/// </summary>
		public SCDeposerDetailsMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool deposerDetailPageInfos;
			public bool postion;
			public bool queryType;
			public bool playerNumber;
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
						// A new CommonDataPageInfos replaces any previous one each time field 1
						// arrives as a struct, and it consumes its own fields up to its Stop
						// before this loop continues.
						this.DeposerDetailPageInfos = new CommonDataPageInfos();
						this.DeposerDetailPageInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Fields 2, 3 and 4 share the I32 type, so only the ID tells them apart.
						// Example: ID 3 with value 5 sets QueryType to 5 and leaves Postion and
						// PlayerNumber untouched.
						this.Postion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.QueryType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// A field 4 sent as any type other than I32 is skipped, leaving
						// PlayerNumber at 0 with its flag false.
						this.PlayerNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are consumed by wire type, which keeps the stream aligned for the
				// remaining fields.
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
