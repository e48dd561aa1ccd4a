/*
 * Decodes a Thrift struct whose field 1 is a byte (Index), field 2 a 16-bit integer (TaskId) and
 * field 3 a boolean (IsSuccess). Read loops over field headers until the Stop marker, matches each
 * by ID and expected type, and stores the value through the setter so the matching __isset flag
 * turns true. Anything unrecognised is consumed with Skip so the stream stays aligned for the next
 * header.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGetReturneesTaskRewardMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGetReturneesTaskRewardMsg()
		{
		}

		private byte _index;
		private short _taskId;
		private bool _isSuccess;
		public byte Index
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._index;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Setting Index to 0 still marks index as present, which is how a sent zero
				// differs from a missing field.
				this.__isset.index = true;
				this._index = value;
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
		/// <summary>
		/// Holds one flag per property; all start false and only the setters turn them on.
		/// </summary>
		public SCGetReturneesTaskRewardMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool index;
			public bool taskId;
			public bool isSuccess;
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
				// The ID, not the position, picks the property: a stream carrying field 3 before
				// field 1 fills the same properties as one in ID order.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.Index = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.TaskId = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsSuccess = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Skip consumes the whole value of an unknown field, so the next ReadFieldBegin
				// starts at the following header instead of inside this field's data.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Closes every field, matched or skipped, before the next header is read.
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
