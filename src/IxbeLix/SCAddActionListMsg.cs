/*
 * Reads a Thrift struct whose single field, ID 1, is a SimpleBusinessCardInfo. Read loops over
 * fields until Stop, decodes field 1 when it is typed as a struct, and skips anything else.
 * Assignment goes through TargetCardInfo, so __isset.targetCardInfo turns true only when that
 * field was decoded or the property was set directly.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAddActionListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAddActionListMsg()
		{
		}

		private SimpleBusinessCardInfo _targetCardInfo;
		public SimpleBusinessCardInfo TargetCardInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._targetCardInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.targetCardInfo = true;
				this._targetCardInfo = value;
			}
		}
		/// <summary>
		/// Read never clears this, so a reused instance keeps the old card and a true flag when a
		/// later message omits field 1.
		/// </summary>
		public SCAddActionListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool targetCardInfo;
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The card is created and assigned first, then filled by the nested Read,
						// which consumes the inner struct up to its own Stop.
						this.TargetCardInfo = new SimpleBusinessCardInfo();
						this.TargetCardInfo.Read(iprot);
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
