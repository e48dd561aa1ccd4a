/*
 * Decodes a Thrift struct whose field 1 maps i64 keys to byte values into StatusMap. Read walks
 * the field headers until the Stop marker and fills the dictionary entry by entry. It skips any
 * field whose ID or wire type does not match, and __isset records whether the map arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDanceInputStatusMsg : Thrift.Protocol.TBase
	{

		public SCDanceInputStatusMsg()
		{
		}

		[System.Serializable]
		public struct Isset
		{
public bool statusMap;
		}


		/// <summary>
		/// Assigning through the setter marks statusMap as present in __isset, and that holds even
		/// when the value assigned is null.
		/// </summary>
		public System.Collections.Generic.Dictionary<long, byte> StatusMap
		{
			get
			{
				return _statusMap;
			}
			set
			{
				__isset.statusMap = true;
				this._statusMap = value;
			}
		}


		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			Thrift.Protocol.TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == Thrift.Protocol.TType.Stop) { 
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == Thrift.Protocol.TType.Map) {
							{
								// A fresh dictionary replaces any earlier one if field 1 appears
								// twice. A map whose Count is 0 leaves an empty dictionary with
								// the flag still set.
								StatusMap = new System.Collections.Generic.Dictionary<long, byte>();
								Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
								for( int _i1 = 0; _i1 < _map0.Count; ++_i1)
								{
									long _key2;
									byte _val3;
									_key2 = iprot.ReadI64();
									_val3 = iprot.ReadByte();
									// The indexer keeps the last value for a repeated key, where
									// Add would throw.
									StatusMap[_key2] = _val3;
								}
								iprot.ReadMapEnd();
							}
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default: 
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(Thrift.Protocol.TProtocol oprot) {
				ClientLog.Instance.LogError("This function is deleted.");
		}

		System.Collections.Generic.Dictionary<long, byte> _statusMap;

		public Isset __isset;
	}

}
