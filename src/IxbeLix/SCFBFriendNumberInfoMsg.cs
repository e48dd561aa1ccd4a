/*
 * Decodes a Thrift struct of three fields: a set of 32-bit values (ID 1), an FbFriendNumber count
 * (ID 2) and a Version number (ID 3). Read loops until Stop, fills each through its setter so the
 * matching __isset flag is raised, and skips unknown IDs or fields whose wire type does not match.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFBFriendNumberInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFBFriendNumberInfoMsg()
		{
		}

		/// <summary>
		/// Holds a hash set read from the Set wire type, so its values carry no order and repeated
		/// values collapse into one entry.
		/// </summary>
		private Thrift.Collections.THashSet<int> _invitedFriendNumAwardList;
		private int _fbFriendNumber;
		private int _version;
		public Thrift.Collections.THashSet<int> InvitedFriendNumAwardList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._invitedFriendNumAwardList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.invitedFriendNumAwardList = true;
				this._invitedFriendNumAwardList = value;
			}
		}
		public int FbFriendNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fbFriendNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fbFriendNumber = true;
				this._fbFriendNumber = value;
			}
		}
		public int Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._version;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}
		/// <summary>
		/// Flags are raised by the setters only and never cleared by Read, so a reused instance
		/// mixes earlier values into fields a later message omits.
		/// </summary>
		public SCFBFriendNumberInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool invitedFriendNumAwardList;
			public bool fbFriendNumber;
			public bool version;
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
					// Only the Set wire type is accepted for ID 1; a field sent as a List under
					// this ID is skipped and the property stays null.
					if (tField.Type == Thrift.Protocol.TType.Set)
					{
						this.InvitedFriendNumAwardList = new Thrift.Collections.THashSet<int>();
						Thrift.Protocol.TSet _list0 = iprot.ReadSetBegin();
						// The header Count drives the loop even when values repeat: with elements
						// 4, 4 and 7 the loop reads three ints to keep the stream aligned, while
						// the set ends with two entries, 4 and 7.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							int _elem0;
							_elem0 = iprot.ReadI32();
							this.InvitedFriendNumAwardList.Add(_elem0);
						}
						iprot.ReadSetEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FbFriendNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Version = iprot.ReadI32();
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
