/*
 * Decodes a Thrift struct with one string RoomTitle in field 1. Read checks that field 1 has the
 * String wire type, stores it through the setter to raise __isset.roomTitle, and skips every other
 * field until the Stop marker.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCChangeRoomTitleMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCChangeRoomTitleMsg()
		{
		}

		private string _roomTitle;
		public string RoomTitle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._roomTitle;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is raised for any assigned value, including null, so it marks presence
				// only.
				this.__isset.roomTitle = true;
				this._roomTitle = value;
			}
		}
		public SCChangeRoomTitleMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool roomTitle;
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
					// If field 1 is not a String, it is skipped and RoomTitle stays null. If field
					// 1 appears twice, the later title overwrites the earlier one.
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.RoomTitle = iprot.ReadString();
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
