/*
 * Reads a Thrift struct with one RoomMemberInfo at field ID 1. Read makes a new RoomMemberInfo,
 * assigns it through MemberInfo so __isset.memberInfo becomes true, and hands the protocol to that
 * object's Read for the nested fields. Unknown IDs and a non-struct field 1 are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAddRoomMemberMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAddRoomMemberMsg()
		{
		}

		private RoomMemberInfo _memberInfo;
		public RoomMemberInfo MemberInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._memberInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.memberInfo = true;
				this._memberInfo = value;
			}
		}
		/// <summary>
		/// This holds a single flag; a message without field 1 leaves MemberInfo null and the flag
		/// false on a new instance.
		/// </summary>
		public SCAddRoomMemberMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool memberInfo;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each pass reads one field header, and the Stop type ends the loop before any
				// ReadFieldEnd.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.MemberInfo = new RoomMemberInfo();
						this.MemberInfo.Read(iprot);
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
