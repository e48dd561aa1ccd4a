/*
 * Decodes two 32-bit counters from a Thrift struct: field ID 1 into TodayBuyTrainCount and ID 2
 * into TodayLeftTrainCount. Read walks field headers until the Stop type and checks each wire type
 * before reading. It skips mismatched or unknown fields through TProtocolUtil.Skip, so the stream
 * stays aligned for the next header. Each setter raises its __isset flag, which lets callers tell
 * a sent 0 from a missing field. Write only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateTrainCountInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateTrainCountInfo()
		{
		}

		private int _todayBuyTrainCount;
		private int _todayLeftTrainCount;
		public int TodayBuyTrainCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._todayBuyTrainCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.todayBuyTrainCount = true;
				this._todayBuyTrainCount = value;
			}
		}
		public int TodayLeftTrainCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._todayLeftTrainCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.todayLeftTrainCount = true;
				this._todayLeftTrainCount = value;
			}
		}
		/// <summary>
		/// Both flags start false. For example, a message with only ID 2 = 3 leaves
		/// TodayBuyTrainCount at 0 with todayBuyTrainCount false, and sets TodayLeftTrainCount to 3
		/// with its flag true.
		/// </summary>
		public SCUpdateTrainCountInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool todayBuyTrainCount;
			public bool todayLeftTrainCount;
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
						this.TodayBuyTrainCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TodayLeftTrainCount = iprot.ReadI32();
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
				// This runs after every handled or skipped field, which keeps the begin/end
				// pairing the protocol expects before the next ReadFieldBegin.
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
