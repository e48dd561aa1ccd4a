/*
 * Reads two flags, IsRecaller and IsReturnees, from a Thrift protocol. Read takes fields one by
 * one until Stop, accepts IDs 1 and 2 only when they are Bool, and skips the rest. The setters
 * raise the matching __isset entry, so a received false can be told apart from an absent field,
 * since both properties read as false by default.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCPlayerRecallStatuesMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCPlayerRecallStatuesMsg()
		{
		}

		private bool _isRecaller;
		private bool _isReturnees;
		public bool IsRecaller
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isRecaller;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isRecaller = true;
				this._isRecaller = value;
			}
		}
		public bool IsReturnees
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isReturnees;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isReturnees = true;
				this._isReturnees = value;
			}
		}
		/// <summary>
		/// If __isset.isRecaller is true and IsRecaller is false, the sender sent false. If both
		/// are false, field 1 never arrived or came with another wire type.
		/// </summary>
		public SCPlayerRecallStatuesMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool isRecaller;
			public bool isReturnees;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each pass reads one field header. The Stop type ends the struct, and every other
				// field is matched on its ID.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsRecaller = iprot.ReadBool();
					}
					else
					{
						// A mismatched type is skipped rather than read as bool, leaving the
						// property and its flag unchanged.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsReturnees = iprot.ReadBool();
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
				// ReadFieldEnd closes each field before the next header is taken, whether the
				// field was read or skipped.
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
