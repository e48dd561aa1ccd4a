/*
 * Decodes two lists of BadgeInfo structs, one from field 1 and one from field 2. Read dispatches
 * by field id and skips unknown ids or non-List types until Stop. Each list is built from freshly
 * constructed elements that read themselves from the same protocol. Each list's __isset flag is
 * set only if that field was decoded, so either list may be null after Read.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateBadgeInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateBadgeInfo()
		{
		}

		private System.Collections.Generic.List<BadgeInfo> _putOnBadgeInfos;
		private System.Collections.Generic.List<BadgeInfo> _savedBadgeInfos;
		public System.Collections.Generic.List<BadgeInfo> PutOnBadgeInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._putOnBadgeInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.putOnBadgeInfos = true;
				this._putOnBadgeInfos = value;
			}
		}
		public System.Collections.Generic.List<BadgeInfo> SavedBadgeInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._savedBadgeInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.savedBadgeInfos = true;
				this._savedBadgeInfos = value;
			}
		}
		public SCUpdateBadgeInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool putOnBadgeInfos;
			public bool savedBadgeInfos;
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
						// Replaces any earlier list. The two lists are filled independently, so a
						// badge that appears in both arrives as two separate objects.
						this.PutOnBadgeInfos = new System.Collections.Generic.List<BadgeInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							BadgeInfo _elem0;
							_elem0 = new BadgeInfo();
							// Each element consumes its nested struct through its own Stop marker,
							// which keeps the next element's read aligned.
							_elem0.Read(iprot);
							this.PutOnBadgeInfos.Add(_elem0);
						}
						// Closes the list container before ReadFieldEnd.
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Same pattern as field 1. The wire order of fields 1 and 2 does not
						// matter because each is matched by id.
						this.SavedBadgeInfos = new System.Collections.Generic.List<BadgeInfo>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							BadgeInfo _elem1;
							_elem1 = new BadgeInfo();
							_elem1.Read(iprot);
							this.SavedBadgeInfos.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A field 2 with another wire type is skipped whole, leaving
						// SavedBadgeInfos null and its flag false.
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
