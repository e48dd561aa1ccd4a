/*
 * Decodes a message carrying a single 32-bit count, RestTimes, from a Thrift stream. Read loops
 * over field headers until Stop, stores field 1 through the setter so __isset.restTimes becomes
 * true, and skips everything else by its wire type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLotteryUpdateRestTimes : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLotteryUpdateRestTimes()
		{
		}

		private int _restTimes;
		public int RestTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._restTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.restTimes = true;
				this._restTimes = value;
			}
		}
		/// <summary>
		/// Because RestTimes defaults to 0, this flag is the only way to tell an unsent count from
		/// a count sent as 0.
		/// </summary>
		public SCLotteryUpdateRestTimes.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool restTimes;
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
				// Only field 1 typed I32 is accepted. If it arrives as I64, for example, it is
				// skipped, RestTimes stays 0 and __isset.restTimes stays false.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RestTimes = iprot.ReadI32();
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
