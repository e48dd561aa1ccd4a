/*
 * Decodes a single int count from a Thrift stream. Read takes it from field 1 when the wire type
 * is I32 and skips any other field or type until Stop. A missing or mistyped field leaves
 * FreeCreateTimes at 0 with __isset.freeCreateTimes false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateAnnounceFreeCreateTimes : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateAnnounceFreeCreateTimes()
		{
		}

		private int _freeCreateTimes;
		public int FreeCreateTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._freeCreateTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is raised for every assignment, including 0 or negative values, so it
				// records that a value was supplied, not that the value is positive.
				this.__isset.freeCreateTimes = true;
				this._freeCreateTimes = value;
			}
		}
		public SCUpdateAnnounceFreeCreateTimes.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool freeCreateTimes;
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
						this.FreeCreateTimes = iprot.ReadI32();
					}
					else
					{
						// A field 1 with the wrong wire type is consumed according to its own
						// type, which keeps the loop aligned, and the property is left untouched.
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
