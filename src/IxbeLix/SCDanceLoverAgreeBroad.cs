/*
 * Decodes a Thrift struct carrying two character IDs and a boolean into FromCharId, TargetCharId
 * and Oper. Read matches each incoming field by ID and wire type: fields 1 and 2 must be I64, and
 * field 3 must be Bool. Each value is assigned through its property, so the matching __isset flag
 * turns true. This lets callers tell an absent field from a zero or false default.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDanceLoverAgreeBroad : Thrift.Protocol.TBase
	{

		public SCDanceLoverAgreeBroad()
		{
		}

		[System.Serializable]
		public struct Isset
		{
/// <summary>
/// All flags start false, because the struct is default-initialised along with the message.
/// </summary>
public bool fromCharId;
public bool targetCharId;
public bool oper;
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

		public long TargetCharId
		{
			get
			{
				return _targetCharId;
			}
			set
			{
				__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}

		public bool Oper
		{
			get
			{
				return _oper;
			}
			set
			{
				__isset.oper = true;
				this._oper = value;
			}
		}


		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			Thrift.Protocol.TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// Stop ends the loop. A struct with no fields leaves every property at 0 or false
				// and every flag false.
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
						if (field.Type == Thrift.Protocol.TType.I64) {
							TargetCharId = iprot.ReadI64();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == Thrift.Protocol.TType.Bool) {
							Oper = iprot.ReadBool();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default: 
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// This is called after every field, skipped or not, so the protocol is positioned
				// for the next ReadFieldBegin.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(Thrift.Protocol.TProtocol oprot) {
				ClientLog.Instance.LogError("This function is deleted.");
		}

		long _fromCharId;
		long _targetCharId;
		bool _oper;

		public Isset __isset;
	}

}
