/*
 * Decodes a Thrift struct whose only known field, ID 1, is a list of QuickMatchDancer structs.
 * Read walks field headers until Stop. For field 1 it reads a list header, then builds and reads
 * one QuickMatchDancer per counted entry from the shared protocol. It skips other IDs and any
 * field 1 that is not a List.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCQuickMatchCharListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCQuickMatchCharListMsg()
		{
		}

		private System.Collections.Generic.List<QuickMatchDancer> _quickMatchCharList;
		public System.Collections.Generic.List<QuickMatchDancer> QuickMatchCharList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._quickMatchCharList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Read assigns through this setter, so a decoded field 1 always raises
				// __isset.quickMatchCharList. A message without field 1 leaves both the list and
				// the flag untouched.
				this.__isset.quickMatchCharList = true;
				this._quickMatchCharList = value;
			}
		}
		public SCQuickMatchCharListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool quickMatchCharList;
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
						this.QuickMatchCharList = new System.Collections.Generic.List<QuickMatchDancer>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// Each element's Read advances the shared protocol past that element.
						// Elements are therefore decoded strictly in sequence and kept in wire
						// order.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							QuickMatchDancer _elem0;
							_elem0 = new QuickMatchDancer();
							_elem0.Read(iprot);
							this.QuickMatchCharList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A non-list field 1 is consumed whole by Skip, leaving QuickMatchCharList
						// unchanged.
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
