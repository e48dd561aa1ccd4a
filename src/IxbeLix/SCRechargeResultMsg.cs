/*
 * Decodes a two-field Thrift struct, a string in field 1 and a boolean in field 2, into Sn and
 * Result. Read loops over field headers until the stop marker. Matching fields are assigned
 * through setters that raise their __isset flags, and fields that are mismatched or unknown are
 * skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRechargeResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRechargeResultMsg()
		{
		}

		private string _sn;
		private bool _result;
		public string Sn
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._sn;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.sn = true;
				this._sn = value;
			}
		}
		public bool Result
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
		/// <summary>
		/// Result defaults to false, so only __isset.result shows whether false came from the
		/// stream or the field was never sent.
		/// </summary>
		public SCRechargeResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool sn;
			public bool result;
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
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// Sn stays null when field 1 is absent or arrives with a type other than
						// String.
						this.Sn = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Field 2 is taken only when it is typed Bool. For example, a value sent as
					// I32 is skipped, and Result stays false with its flag unset.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.Result = iprot.ReadBool();
					}
					else
					{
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
