/*
 * Decodes a message whose only kept field, ID 1, is a list of BoxData. Each element is a new
 * BoxData that reads itself from the same protocol, and the list is stored through Boxes so
 * __isset.boxes is raised. Any other field is skipped until the Stop marker.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRefreshBoxBroadcastMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRefreshBoxBroadcastMsg()
		{
		}

		private System.Collections.Generic.List<BoxData> _boxes;
		public System.Collections.Generic.List<BoxData> Boxes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._boxes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.boxes = true;
				this._boxes = value;
			}
		}
		public SCRefreshBoxBroadcastMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool boxes;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is assigned before its elements are read. The flag is therefore
						// true even for a zero-length list, and if an element's Read throws, Boxes
						// holds only the elements read before it.
						this.Boxes = new System.Collections.Generic.List<BoxData>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							BoxData _elem0;
							_elem0 = new BoxData();
							_elem0.Read(iprot);
							this.Boxes.Add(_elem0);
						}
						iprot.ReadListEnd();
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
