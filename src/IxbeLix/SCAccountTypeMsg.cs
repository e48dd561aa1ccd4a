/*
 * Decodes a Thrift struct holding one boolean, field 1, into IsGM. Read loops over field headers
 * until Stop. The property setter records in __isset that the value arrived, so a false that was
 * sent can be told from one that was never sent.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAccountTypeMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAccountTypeMsg()
		{
		}

		private bool _isGM;
		public bool IsGM
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isGM;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isGM = true;
				this._isGM = value;
			}
		}
		/// <summary>
		/// Flags stay false until the matching setter runs, and Read calls the setter only when
		/// field 1 arrives with Bool type.
		/// </summary>
		public SCAccountTypeMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool isGM;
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
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsGM = iprot.ReadBool();
					}
					else
					{
						// If field 1 arrives with any other wire type it is skipped, leaving IsGM
						// and its flag untouched.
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
