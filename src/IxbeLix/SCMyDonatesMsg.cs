/*
 * Decodes a Thrift struct whose field 1 is a list of Donate structs into Donates. Read scans field
 * headers until the stop marker; for a list-typed field 1 it builds a fresh list, then creates one
 * Donate per element and hands it the same protocol so each element's own Read consumes its bytes
 * in sequence.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCMyDonatesMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCMyDonatesMsg()
		{
		}

		private System.Collections.Generic.List<Donate> _donates;
		public System.Collections.Generic.List<Donate> Donates
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._donates;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.donates = true;
				this._donates = value;
			}
		}
		public SCMyDonatesMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool donates;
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
						// The list is assigned and flagged before elements are decoded, so if an
						// element's Read throws, Donates keeps the elements added so far.
						this.Donates = new System.Collections.Generic.List<Donate>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// Elements are appended in wire order; a count of 0 or less runs no
						// iterations and leaves an empty list.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							Donate _elem0;
							_elem0 = new Donate();
							_elem0.Read(iprot);
							this.Donates.Add(_elem0);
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
