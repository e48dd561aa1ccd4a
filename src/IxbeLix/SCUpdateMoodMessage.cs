/*
 * Holds one string, MoodMessage, which Read decodes from a Thrift stream. Field 1 of type String
 * is stored through the property, which raises __isset.moodMessage, and any other field is
 * skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateMoodMessage : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateMoodMessage()
		{
		}

		/// <summary>
		/// Null until set; the isset flag separates a message that never arrived from one that did.
		/// </summary>
		private string _moodMessage;
		public string MoodMessage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._moodMessage;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.moodMessage = true;
				this._moodMessage = value;
			}
		}
		public SCUpdateMoodMessage.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool moodMessage;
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
					// Only the String type is accepted; field 1 sent with any other type is
					// skipped and the value stays null.
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.MoodMessage = iprot.ReadString();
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
