/*
 * Decodes a Thrift struct with a 64-bit OperCharId as field 1 and a 32-bit Status as field 2. Read
 * loops over fields until the Stop marker and checks each field's wire type against the expected
 * one. It stores matches through setters that also set the __isset flags, and skips the rest. A
 * field that is missing keeps its current value, 0 on a new instance, and its flag stays false
 * there.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCWardrobeOperInRoomMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWardrobeOperInRoomMsg()
		{
		}

		private long _operCharId;
		private int _status;
		public long OperCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._operCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.operCharId = true;
				this._operCharId = value;
			}
		}
		public int Status
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._status;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.status = true;
				this._status = value;
			}
		}
		public SCWardrobeOperInRoomMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool operCharId;
			public bool status;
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
					// Field 1 must be tagged I64. An I32 value under the same ID is skipped rather
					// than widened, so OperCharId stays unchanged.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.OperCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Status is stored as a raw integer, with no check against any set of
						// allowed values.
						this.Status = iprot.ReadI32();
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
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
