/*
 * Decodes a Thrift struct with one boolean in field 1 into ShareStatus. Read loops over field
 * headers until the stop marker and stores field 1 through the setter that raises
 * __isset.shareStatus. It skips unknown fields, and also a field 1 with another type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRecommendShare : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRecommendShare()
		{
		}

		private bool _shareStatus;
		public bool ShareStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._shareStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.shareStatus = true;
				this._shareStatus = value;
			}
		}
		/// <summary>
		/// ShareStatus defaults to false, so __isset.shareStatus separates a sent false from an
		/// absent field.
		/// </summary>
		public SCRecommendShare.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool shareStatus;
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
					// A field 1 typed other than Bool is skipped whole. For example, an I32 value
					// of 1 leaves ShareStatus false and its flag unset.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.ShareStatus = iprot.ReadBool();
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
