/*
 * Decodes three Thrift I32 fields into Result (ID 1), LangId (ID 2) and OperType (ID 3). Read
 * checks each field's wire type before reading, skips unknown IDs and mismatched types, and stops
 * at the Stop header. Every assignment goes through a property setter, so the matching __isset
 * flag records which of the three arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCOperResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCOperResultMsg()
		{
		}

		/// <summary>
		/// All three backing ints start at 0, so a message with only field 1 leaves LangId and
		/// OperType at 0 with their flags false.
		/// </summary>
		private int _result;
		private int _langId;
		private int _operType;
		public int Result
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._result;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}
		public int LangId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._langId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.langId = true;
				this._langId = value;
			}
		}
		public int OperType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._operType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.operType = true;
				this._operType = value;
			}
		}
		/// <summary>
		/// Holds one flag per field; read these rather than comparing a value with 0.
		/// </summary>
		public SCOperResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool result;
			public bool langId;
			public bool operType;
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
				// Field IDs, not order on the wire, pick the target: a stream carrying 3 and then
				// 1 fills OperType first and Result second.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Result = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// A repeated ID 2 overwrites LangId, so the last value read stays.
						this.LangId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.OperType = iprot.ReadI32();
					}
					else
					{
						// An ID 3 field of any type other than I32 is consumed here and leaves
						// OperType as it was.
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
