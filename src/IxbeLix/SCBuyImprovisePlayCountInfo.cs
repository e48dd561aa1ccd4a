/*
 * Decodes three integer counters from a Thrift struct: a cost, an added count and a count of buys
 * today. Read iterates fields until the Stop marker and matches IDs 1 to 3 against the I32 wire
 * type. Each accepted value goes through its property, which flags it in __isset. Any field with
 * another ID or type is skipped, so a missing field keeps 0 with its flag false.
 */
namespace IxbeLix
{
	[global::System.Serializable]
	public class SCBuyImprovisePlayCountInfo : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// Each flag mirrors one property. Because Isset is a struct, a copy of __isset is a
		/// snapshot and does not follow later assignments.
		/// </summary>
		[global::System.Serializable]
		public struct Isset
		{
			public bool cost;

			public bool addedCount;

			public bool todayBuyTimes;
		}

		private int _cost;

		private int _addedCount;

		private int _todayBuyTimes;

		public Isset __isset;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBuyImprovisePlayCountInfo()
		{
		}

		public int Cost
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _cost;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.cost = true;
				_cost = value;
			}
		}

		public int AddedCount
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _addedCount;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.addedCount = true;
				_addedCount = value;
			}
		}

		public int TodayBuyTimes
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _todayBuyTimes;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.todayBuyTimes = true;
				_todayBuyTimes = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				global::Thrift.Protocol.TField tField = iprot.ReadFieldBegin();
				if (tField.Type == global::Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type != global::Thrift.Protocol.TType.I32)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						Cost = iprot.ReadI32();
					}
					break;
				case 2:
					// Same rule as the other cases with the test inverted: only an I32 is read,
					// and anything else under ID 2 is skipped.
					if (tField.Type == global::Thrift.Protocol.TType.I32)
					{
						AddedCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type != global::Thrift.Protocol.TType.I32)
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					else
					{
						TodayBuyTimes = iprot.ReadI32();
					}
					break;
				// An unrecognised ID is consumed by type so the next ReadFieldBegin starts at the
				// following field header.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(global::Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
