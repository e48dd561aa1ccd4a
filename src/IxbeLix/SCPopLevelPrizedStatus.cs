/*
 * Decodes a list of int levels from a Thrift protocol into PrizedLevels. Read loops until Stop.
 * Field 1 sent as a List gets a fresh List<int> filled with one ReadI32 per element counted in the
 * list header, and other IDs or types are skipped. The setter raises __isset.prizedLevels when the
 * list is assigned.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCPopLevelPrizedStatus : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCPopLevelPrizedStatus()
		{
		}

		private System.Collections.Generic.List<int> _prizedLevels;
		public System.Collections.Generic.List<int> PrizedLevels
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizedLevels;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizedLevels = true;
				this._prizedLevels = value;
			}
		}
		public SCPopLevelPrizedStatus.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool prizedLevels;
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
						// The setter runs here, before any element is read, so the flag is set
						// even for an empty list or one whose reading fails partway.
						this.PrizedLevels = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							int _elem0;
							// Each element is taken as an I32 in wire order. A header count of 3
							// followed by 5, 7 and 9 gives [5, 7, 9], and duplicate values are
							// kept.
							_elem0 = iprot.ReadI32();
							this.PrizedLevels.Add(_elem0);
						}
						// ReadListEnd pairs with ReadListBegin and comes before the ReadFieldEnd
						// for field 1.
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
