/*
 * Decodes a single list of 16-bit integers from field 1 of a Thrift struct into HotMusicList,
 * raising its __isset flag when the field arrives; all other fields are skipped.
 */
namespace IxbeLix
{
	[System.Serializable] 
	public class SCHotMusicListMsg : Thrift.Protocol.TBase
	{
		private System.Collections.Generic.List<short> _hotMusicList;
		
		public SCHotMusicListMsg()
		{
		}
		
		public System.Collections.Generic.List<short> HotMusicList
		{
			get
			{
				return this._hotMusicList;
			}
			set
			{
				this.__isset.hotMusicList = true;
				this._hotMusicList = value;
			}
		}
		public Isset __isset;
		[System.Serializable]
		public struct Isset
		{
            public bool hotMusicList;
		}
		
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			Thrift.Protocol.TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == Thrift.Protocol.TType.List)
						{
							// A new list replaces any earlier one before filling, so an empty list
							// header still leaves a non-null, empty list with the flag set.
							HotMusicList = new System.Collections.Generic.List<short>();
							Thrift.Protocol.TList _list35 = iprot.ReadListBegin();
							// The header count fixes how many ReadI16 calls follow: a count of 3
							// reads exactly three values, added in stream order.
							for( int _i36 = 0; _i36 < _list35.Count; ++_i36 )
							{
								short _elem37 = 0;
								_elem37 = iprot.ReadI16();
								HotMusicList.Add(_elem37);
							}
							iprot.ReadListEnd();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
						}
						break;
					default:
						Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}
        
        public void Write (Thrift.Protocol.TProtocol oprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
    }
}
