/*
 * Decodes a Thrift struct with a 32-bit action status and a 64-bit character id. Read loops over
 * field headers until Stop, reads field 1 only as I32 and field 2 only as I64, and skips
 * everything else. Both values are value types, so a missing field leaves 0 and the flag in
 * __isset is the only way to tell it from a real 0. For example, a stream with field 1 = 5 and no
 * field 2 gives TargetActionStatus 5 with its flag true, and TargetCharId 0 with its flag false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCReqRoomActionBeRefused : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCReqRoomActionBeRefused()
		{
		}

		private int _targetActionStatus;
		private long _targetCharId;
		public int TargetActionStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._targetActionStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Set by Read only when field 1 was decoded, so the flag, not the value, tells
				// presence.
				this.__isset.targetActionStatus = true;
				this._targetActionStatus = value;
			}
		}
		public long TargetCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._targetCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}
		public SCReqRoomActionBeRefused.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool targetActionStatus;
			public bool targetCharId;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TargetActionStatus = iprot.ReadI32();
					}
					else
					{
						// A field 1 sent with another width, such as I64, is skipped rather than
						// narrowed, so the property keeps its old value.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.TargetCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are consumed and ignored, keeping the stream aligned for the next
				// header.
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
