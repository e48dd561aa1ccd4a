/*
 * Decodes a Thrift struct whose only field, ID 1, is a nested ActiveTimeDetailData struct. Read
 * creates a new instance, hands the stream to that instance's Read, and stores it through a setter
 * that marks __isset. Every other field is skipped until Stop.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGetActiveTimeDetailMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGetActiveTimeDetailMsg()
		{
		}

		private ActiveTimeDetailData _activeTimeDetail;
		public ActiveTimeDetailData ActiveTimeDetail
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activeTimeDetail;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activeTimeDetail = true;
				this._activeTimeDetail = value;
			}
		}
		public SCGetActiveTimeDetailMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool activeTimeDetail;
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
						// The instance is assigned before its Read runs, so the flag is already
						// set and ActiveTimeDetail is non-null even if the nested read fails
						// partway; a repeated field 1 replaces the earlier object.
						this.ActiveTimeDetail = new ActiveTimeDetailData();
						this.ActiveTimeDetail.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped by their declared type, so extra fields leave the stream
				// aligned for the next header.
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
