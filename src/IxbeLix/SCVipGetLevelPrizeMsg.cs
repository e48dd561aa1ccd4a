/*
 * Decodes a Thrift struct that carries two 32-bit integers, Result as field 1 and VipLvl as field
 * 2. Read loops over the encoded fields until the Stop marker. It stores each field whose ID and
 * wire type match through its setter, which also sets the matching __isset flag, and skips
 * anything else. A field absent from the stream keeps its current value, 0 on a new instance, and
 * its flag is left unchanged. Use __isset to tell a sent zero from a missing one.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCVipGetLevelPrizeMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCVipGetLevelPrizeMsg()
		{
		}

		private int _result;
		private int _vipLvl;
		public int Result
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._result;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}
		public int VipLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vipLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vipLvl = true;
				this._vipLvl = value;
			}
		}
		public SCVipGetLevelPrizeMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool result;
			public bool vipLvl;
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
						// Field 1 must be tagged I32. The same ID with another type, for example
						// I64, is skipped rather than converted, and Result is left untouched.
						this.Result = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.VipLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are read and discarded, which keeps the loop aligned with the
				// stream.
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
