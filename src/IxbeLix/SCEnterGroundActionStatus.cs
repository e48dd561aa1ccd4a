/*
 * Decodes a four-field message from a Thrift protocol stream: two 32-bit integers, a 64-bit id and
 * a one-byte status. Read loops over field headers until Stop, accepts each known id only with its
 * expected wire type, and assigns through property setters that record presence in __isset.
 * Mismatched or unknown fields are skipped so decoding can continue. Write emits nothing and only
 * logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCEnterGroundActionStatus : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCEnterGroundActionStatus()
		{
		}

		private int _objParam;
		private int _objId;
		/// <summary>
		/// Stored as 64-bit because id 3 is read with ReadI64.
		/// </summary>
		private long _charId;
		/// <summary>
		/// A single byte, so the status is limited to 0 to 255.
		/// </summary>
		private byte _actionStatus;
		public int ObjParam
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._objParam;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.objParam = true;
				this._objParam = value;
			}
		}
		public int ObjId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._objId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.objId = true;
				this._objId = value;
			}
		}
		public long CharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}
		public byte ActionStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._actionStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.actionStatus = true;
				this._actionStatus = value;
			}
		}
		/// <summary>
		/// Presence flags for the four fields; Read only ever sets them to true.
		/// </summary>
		public SCEnterGroundActionStatus.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool objParam;
			public bool objId;
			public bool charId;
			public bool actionStatus;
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
				// Order on the wire does not matter, because dispatch is by id; a repeated id
				// overwrites the earlier value.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ObjParam = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ObjId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// A 32-bit value sent under id 3 fails this test and is skipped, leaving
					// CharId unset.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.CharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					// Only the Byte wire type is taken for id 4; wider integer types are skipped
					// instead of being truncated.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.ActionStatus = iprot.ReadByte();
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
			// Nothing is written to oprot; the call only logs an error through ClientLog.
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
