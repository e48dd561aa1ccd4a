/*
 * Decodes a one-field message holding a DayIndex byte. Read takes it from field ID 1 when the wire
 * type is Byte and skips everything else until Stop.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSignInSucc : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSignInSucc()
		{
		}

		private byte _dayIndex;
		public byte DayIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._dayIndex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.dayIndex = true;
				this._dayIndex = value;
			}
		}
		/// <summary>
		/// dayIndex turns true only when the setter runs, so a DayIndex of 0 counts as a received
		/// value only if this flag is set.
		/// </summary>
		public SCSignInSucc.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool dayIndex;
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
					// Field 1 with any other wire type goes to Skip, leaving DayIndex at 0 and its
					// flag false.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.DayIndex = iprot.ReadByte();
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
