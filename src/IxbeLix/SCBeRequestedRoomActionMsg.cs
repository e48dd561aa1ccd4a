/*
 * Decodes a Thrift struct carrying a 64-bit id in field 1 and a 32-bit int in field 2. Read loops
 * until the Stop marker, dispatches on field ID and stores a value only when its wire type
 * matches. Each store goes through a property setter, which raises the matching __isset flag, and
 * other fields are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCBeRequestedRoomActionMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBeRequestedRoomActionMsg()
		{
		}

		private long _srcCharId;
		private int _actionId;
		public long SrcCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._srcCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.srcCharId = true;
				this._srcCharId = value;
			}
		}
		public int ActionId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._actionId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.actionId = true;
				this._actionId = value;
			}
		}
		/// <summary>
		/// Both values default to 0, so these flags are the only record of which fields were sent.
		/// </summary>
		public SCBeRequestedRoomActionMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool srcCharId;
			public bool actionId;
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
					// Field 1 must arrive as I64; any other type is skipped, leaving SrcCharId at
					// its previous value.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.SrcCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Field 2 must arrive as I32; a mismatch is skipped, not converted.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ActionId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are consumed by Skip so the loop stays aligned and reaches the Stop
				// marker.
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
