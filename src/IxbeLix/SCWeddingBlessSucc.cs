/*
 * Decodes a Thrift struct with one 32-bit field, BlessVal, as field 1. Read loops until the Stop
 * marker and stores an I32-tagged field 1 through the setter, which also sets __isset.blessVal. It
 * skips any other field so the stream stays aligned.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCWeddingBlessSucc : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWeddingBlessSucc()
		{
		}

		private int _blessVal;
		public int BlessVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._blessVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.blessVal = true;
				this._blessVal = value;
			}
		}
		public SCWeddingBlessSucc.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool blessVal;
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
						// When field 1 is absent or has another wire type, BlessVal keeps its
						// current value, which is 0 on a new instance, and the flag stays false
						// there. Check __isset.blessVal to tell a sent 0 from a missing one.
						this.BlessVal = iprot.ReadI32();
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
