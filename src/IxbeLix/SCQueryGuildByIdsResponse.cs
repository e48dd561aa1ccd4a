/*
 * Decodes one CommonDataQueryByIdsResponse from a Thrift protocol. Read loops until the Stop
 * field. A field 1 with type Struct becomes a new response object that reads itself from the same
 * protocol, while any other ID, or a field 1 of another type, is skipped. Setting the property
 * marks __isset.queryByIdsResponse.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCQueryGuildByIdsResponse : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCQueryGuildByIdsResponse()
		{
		}

		private CommonDataQueryByIdsResponse _queryByIdsResponse;
		public CommonDataQueryByIdsResponse QueryByIdsResponse
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._queryByIdsResponse;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.queryByIdsResponse = true;
				this._queryByIdsResponse = value;
			}
		}
		public SCQueryGuildByIdsResponse.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool queryByIdsResponse;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each pass reads one header, and ReadFieldEnd closes it whether the field was
				// stored or skipped.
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
						// Each field 1 creates a fresh object, so a repeated field replaces the
						// earlier one rather than merging into it.
						this.QueryByIdsResponse = new CommonDataQueryByIdsResponse();
						this.QueryByIdsResponse.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Skip consumes the whole unknown value, nested parts included, which keeps
					// the stream aligned.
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
