/*
 * Decodes a Thrift message with one string, field 1, stored as ExitPlayerName. Read reads field
 * headers until Stop, stores field 1 through the setter so __isset.exitPlayerName becomes true,
 * and skips every other field by its wire type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLoversDanceSingle : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLoversDanceSingle()
		{
		}

		private string _exitPlayerName;
		public string ExitPlayerName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._exitPlayerName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.exitPlayerName = true;
				this._exitPlayerName = value;
			}
		}
		public SCLoversDanceSingle.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool exitPlayerName;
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
					// The name is accepted only under TType.String. Otherwise it is skipped and
					// ExitPlayerName keeps null with its flag false, so an absent name and a
					// wrongly typed one look the same to callers.
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.ExitPlayerName = iprot.ReadString();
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
