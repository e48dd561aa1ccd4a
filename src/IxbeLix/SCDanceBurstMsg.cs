/*
 * Decodes a Thrift struct holding two 32-bit node indexes, BeginNodeIndex (field 1) and
 * EndNodeIndex (field 2). Read loops over field headers until Stop and assigns each I32 through
 * its property, which sets the matching __isset flag. The two values are stored independently, and
 * nothing checks their order or range.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDanceBurstMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDanceBurstMsg()
		{
		}

		private int _beginNodeIndex;
		private int _endNodeIndex;
		public int BeginNodeIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._beginNodeIndex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is set whenever the setter runs, whether from Read or from other code.
				this.__isset.beginNodeIndex = true;
				this._beginNodeIndex = value;
			}
		}
		public int EndNodeIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._endNodeIndex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.endNodeIndex = true;
				this._endNodeIndex = value;
			}
		}
		public SCDanceBurstMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool beginNodeIndex;
			public bool endNodeIndex;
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
					// A field 1 that is not I32 is skipped, leaving BeginNodeIndex and its flag
					// unchanged.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.BeginNodeIndex = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// No relation to BeginNodeIndex is enforced. For example, begin 5 with end
						// 3 is stored exactly as received.
						this.EndNodeIndex = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Fields with other IDs are skipped, so the message can carry fields this class
				// does not read.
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
