/*
 * Holds two strings decoded from a Thrift struct: ClientSecret from field 1 and Token from field
 * 2. Read loops over the incoming field headers until the stop marker. It reads a field only when
 * both its ID and its String wire type match, and skips it otherwise. Assignments go through the
 * properties, so __isset records which strings arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLocalTokenMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLocalTokenMsg()
		{
		}

		private string _clientSecret;
		private string _token;
		public string ClientSecret
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._clientSecret;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag becomes true even when the assigned string is null, so a set flag does
				// not promise a non-null value.
				this.__isset.clientSecret = true;
				this._clientSecret = value;
			}
		}
		public string Token
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._token;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.token = true;
				this._token = value;
			}
		}
		public SCLocalTokenMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool clientSecret;
			public bool token;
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
					// A field 1 carrying any type other than String is skipped whole, so that
					// value never reaches ClientSecret.
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.ClientSecret = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Token = iprot.ReadString();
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
				// Called for every field, matched or skipped, so each ReadFieldBegin gets its end
				// call before the next header is read.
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
