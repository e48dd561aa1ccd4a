/*
 * Decodes a Thrift struct with two i64 character IDs, reading field 1 into StandCharId and field 2
 * into KneelCharIds. Each received field is marked in __isset. For every field Read takes a
 * header, stops at Stop, reads or skips the value, then closes the field.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDanceLoverMatchSucc : Thrift.Protocol.TBase
	{

		public SCDanceLoverMatchSucc()
		{
		}

		[System.Serializable]
		public struct Isset
		{
public bool standCharId;
public bool kneelCharIds;
		}


		public long StandCharId
		{
			get
			{
				return _standCharId;
			}
			set
			{
				__isset.standCharId = true;
				this._standCharId = value;
			}
		}

		/// <summary>
		/// Holds one long read from a single I64 field. A field 2 sent with any other wire type,
		/// such as a list, is skipped rather than read.
		/// </summary>
		public long KneelCharIds
		{
			get
			{
				return _kneelCharIds;
			}
			set
			{
				__isset.kneelCharIds = true;
				this._kneelCharIds = value;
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
						if (field.Type == Thrift.Protocol.TType.I64) {
							StandCharId = iprot.ReadI64();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						// If field 2 arrives twice, the later value overwrites the earlier one.
						if (field.Type == Thrift.Protocol.TType.I64) {
							KneelCharIds = iprot.ReadI64();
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

		long _standCharId;
		long _kneelCharIds;

		public Isset __isset;
	}

}
