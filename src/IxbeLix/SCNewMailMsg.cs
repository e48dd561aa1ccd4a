/*
 * Decodes a Thrift struct whose field 1 is a nested Mail struct. Read iterates headers until the
 * stop marker; for a struct-typed field 1 it assigns a new Mail through the property, marking
 * __isset.mail, then lets Mail.Read consume the nested struct from the same protocol.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCNewMailMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCNewMailMsg()
		{
		}

		private Mail _mail;
		public Mail Mail
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mail;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.mail = true;
				this._mail = value;
			}
		}
		public SCNewMailMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool mail;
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
						// A repeated field 1 replaces the earlier Mail with a fresh object instead
						// of merging into it.
						this.Mail = new Mail();
						this.Mail.Read(iprot);
					}
					else
					{
						// A field 1 of any other type is skipped and Mail keeps its previous
						// value, null on a new instance.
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
