/*
 * Holds two 32-bit integers, a finish status and a task id, which Read decodes from a Thrift
 * stream. Read matches field ids 1 and 2, requires type I32 for both, and stores through the
 * properties so that the __isset flags record which values arrived. Any other field is skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateImproviseTaskState : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateImproviseTaskState()
		{
		}

		private int _finishStatus;
		private int _randTaskId;
		public int FinishStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._finishStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.finishStatus = true;
				this._finishStatus = value;
			}
		}
		public int RandTaskId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._randTaskId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.randTaskId = true;
				this._randTaskId = value;
			}
		}
		/// <summary>
		/// Both flags start false. A field that is missing, or sent with a type other than I32,
		/// leaves its flag false and its value at 0, which lets a caller tell an absent value from
		/// a real 0.
		/// </summary>
		public SCUpdateImproviseTaskState.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool finishStatus;
			public bool randTaskId;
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
						this.FinishStatus = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RandTaskId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Ids other than 1 and 2 are skipped by their wire type, which keeps the stream
				// aligned for the next field header.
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
