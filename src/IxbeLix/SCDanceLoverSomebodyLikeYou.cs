/*
 * Decodes a Thrift struct into FromCharId (field 1, I64) and ChooseType (field 2, I32), setting
 * __isset flags for the fields received. Unknown IDs and mismatched wire types are skipped, so
 * Read still reaches the Stop marker.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDanceLoverSomebodyLikeYou : Thrift.Protocol.TBase
	{

		public SCDanceLoverSomebodyLikeYou()
		{
		}

		[System.Serializable]
		public struct Isset
		{
public bool fromCharId;
public bool chooseType;
		}


		public long FromCharId
		{
			get
			{
				return _fromCharId;
			}
			set
			{
				__isset.fromCharId = true;
				this._fromCharId = value;
			}
		}

		/// <summary>
		/// Holds default(ELoversChooseType) when field 2 is absent. __isset.chooseType tells that
		/// case apart from a received value.
		/// </summary>
		public ELoversChooseType ChooseType
		{
			get
			{
				return _chooseType;
			}
			set
			{
				__isset.chooseType = true;
				this._chooseType = value;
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
							FromCharId = iprot.ReadI64();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == Thrift.Protocol.TType.I32) {
							// The 32-bit value is cast straight to ELoversChooseType, with no
							// range check here.
							ChooseType = (ELoversChooseType)iprot.ReadI32();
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

		long _fromCharId;
		ELoversChooseType _chooseType;

		public Isset __isset;
	}

}
