/*
 * Decodes a Thrift struct whose field 1 is a list of AvatarItemInfo structs. Read loops over field
 * headers until Stop. For a List-typed field 1 it creates a new list and reads the count from the
 * list header. For each element it constructs an AvatarItemInfo, lets that object's own Read
 * consume its struct from the stream, and then appends it. Other fields are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSyncBodyAvatarMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSyncBodyAvatarMsg()
		{
		}

		/// <summary>
		/// BodyAvatars is null until field 1 is read. A list header with count 0 gives an empty
		/// list instead of null.
		/// </summary>
		private System.Collections.Generic.List<AvatarItemInfo> _bodyAvatars;
		public System.Collections.Generic.List<AvatarItemInfo> BodyAvatars
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bodyAvatars;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bodyAvatars = true;
				this._bodyAvatars = value;
			}
		}
		public SCSyncBodyAvatarMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool bodyAvatars;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.BodyAvatars = new System.Collections.Generic.List<AvatarItemInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							AvatarItemInfo _elem0;
							// Each element is a separate instance decoded in place, so the element
							// reads must run in order. For example, a count of 3 means three full
							// nested structs are consumed before ReadListEnd.
							_elem0 = new AvatarItemInfo();
							_elem0.Read(iprot);
							this.BodyAvatars.Add(_elem0);
						}
						iprot.ReadListEnd();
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
