/*
 * Decodes a single I32 Thrift field, ID 1, into Code and skips any other field until the Stop
 * header.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCPhoneBindResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCPhoneBindResultMsg()
		{
		}

		/// <summary>
		/// 0 until field 1 is read; a sent 0 is told apart from an absent field only by
		/// __isset.code.
		/// </summary>
		private int _code;
		public int Code
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._code;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Assigning Code from anywhere marks it present, so a value set before Read keeps
				// the flag true even if the message lacks field 1.
				this.__isset.code = true;
				this._code = value;
			}
		}
		public SCPhoneBindResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool code;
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
					// Any wire type other than I32 under ID 1 is skipped rather than converted,
					// leaving Code as before.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Code = iprot.ReadI32();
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
