/*
 * Decodes a two-field Thrift struct into TargetCharId (field 1, I64) and OperSucc (field 2, Bool).
 * Read loops over field headers until Stop and skips any field with an unknown ID or the wrong
 * wire type. Each accepted value sets its __isset flag through the property setter.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDanceLoverChoose : Thrift.Protocol.TBase
	{

		public SCDanceLoverChoose()
		{
		}

		[System.Serializable]
		public struct Isset
		{
public bool targetCharId;
public bool operSucc;
		}


		/// <summary>
		/// If field 1 is missing from the message, this stays 0 and __isset.targetCharId stays
		/// false.
		/// </summary>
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
							OperSucc = iprot.ReadBool();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// IDs other than 1 and 2 are skipped, and ReadFieldEnd still runs afterwards.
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

		long _targetCharId;
		bool _operSucc;

		public Isset __isset;
	}

}
