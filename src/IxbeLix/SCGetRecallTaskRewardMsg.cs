/*
 * Decodes a Thrift struct with three optional fields into properties: field 1 as a 64-bit integer
 * into CharId, field 2 as a boolean into IsSuccess and field 3 as a 16-bit integer into TaskId.
 * Read takes fields in whatever order they arrive and assigns each one through its property
 * setter, so the matching flag in __isset records which fields the message carried. A field that
 * is absent, or that arrives with an unexpected type, leaves its property at the default and its
 * flag false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGetRecallTaskRewardMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGetRecallTaskRewardMsg()
		{
		}

		private long _charId;
		private bool _isSuccess;
		private short _taskId;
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
				// The flag is marked before the value is stored, so a received 0 still sets charId
				// to true, which tells a sent zero apart from a field that never arrived.
				this.__isset.charId = true;
				this._charId = value;
			}
		}
		public bool IsSuccess
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isSuccess;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isSuccess = true;
				this._isSuccess = value;
			}
		}
		public short TaskId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._taskId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.taskId = true;
				this._taskId = value;
			}
		}
		/// <summary>
		/// Being a struct, all flags start false on a new instance; Read never clears them, so a
		/// reused instance keeps flags from earlier messages.
		/// </summary>
		public SCGetRecallTaskRewardMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charId;
			public bool isSuccess;
			public bool taskId;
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
					// A field 1 sent with any type other than I64 is skipped rather than
					// converted, leaving CharId and its flag untouched.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.CharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsSuccess = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.TaskId = iprot.ReadI16();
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
				// ReadFieldEnd runs after every field, including skipped ones, keeping each
				// ReadFieldBegin paired with an end call.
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
