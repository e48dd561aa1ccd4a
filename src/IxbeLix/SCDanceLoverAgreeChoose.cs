/*
 * Decodes a Thrift struct of a target character ID plus two booleans into TargetCharId, Oper and
 * OperSucc. Read pairs field 1 with I64 and fields 2 and 3 with Bool. A field with a known ID but
 * another type is skipped like an unknown one. Because the setters flip __isset flags, a caller
 * checks __isset to learn whether false was received or merely absent.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDanceLoverAgreeChoose : Thrift.Protocol.TBase
	{

		public SCDanceLoverAgreeChoose()
		{
		}

		[System.Serializable]
		public struct Isset
		{
public bool targetCharId;
public bool oper;
public bool operSucc;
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

		/// <summary>
		/// Setting OperSucc to false still marks it present, because the flag tracks assignment,
		/// not value.
		/// </summary>
		public bool OperSucc
		{
			get
			{
				return _operSucc;
			}
			set
			{
				__isset.operSucc = true;
				this._operSucc = value;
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
							TargetCharId = iprot.ReadI64();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == Thrift.Protocol.TType.Bool) {
							Oper = iprot.ReadBool();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == Thrift.Protocol.TType.Bool) {
							OperSucc = iprot.ReadBool();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs, such as 4, are consumed and discarded, so a message with extra
					// fields still decodes up to its Stop.
					default: 
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			// This pairs with the ReadStructBegin call at the top of Read.
			iprot.ReadStructEnd();
		}

		public void Write(Thrift.Protocol.TProtocol oprot) {
				ClientLog.Instance.LogError("This function is deleted.");
		}

		long _targetCharId;
		bool _oper;
		bool _operSucc;

		public Isset __isset;
	}

}
