/*
 * Reads a server message about invites from a Thrift stream. Fields 1 and 2 each hold an
 * InviteInfo, one for a count-based list and one for a level-based list. Field 3 is a daily-award
 * flag and field 4 is an integer version. Read loops over the encoded fields until the stop marker
 * and routes each ID to its property. The property setters record presence in __isset.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCVietnamFBInviteInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCVietnamFBInviteInfoMsg()
		{
		}

		private InviteInfo _countRecommendList;
		private InviteInfo _levelRecommendList;
		private bool _hasDrawDailySendInviteAward;
		/// <summary>
		/// Version is a plain integer read from field 4. Nothing here compares it with anything.
		/// </summary>
		private int _version;
		public InviteInfo CountRecommendList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._countRecommendList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.countRecommendList = true;
				this._countRecommendList = value;
			}
		}
		public InviteInfo LevelRecommendList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._levelRecommendList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.levelRecommendList = true;
				this._levelRecommendList = value;
			}
		}
		public bool HasDrawDailySendInviteAward
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasDrawDailySendInviteAward;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasDrawDailySendInviteAward = true;
				this._hasDrawDailySendInviteAward = value;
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
		/// Presence flags. The bool and int fields default to false and 0, so these flags tell a
		/// received default apart from a missing field.
		/// </summary>
		public SCVietnamFBInviteInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool countRecommendList;
			public bool levelRecommendList;
			public bool hasDrawDailySendInviteAward;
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
					// Only a Struct-typed field 1 builds a new InviteInfo. Any other wire type is
					// skipped, and CountRecommendList keeps whatever it held before.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.CountRecommendList = new InviteInfo();
						this.CountRecommendList.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.LevelRecommendList = new InviteInfo();
						this.LevelRecommendList.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Example: if field 3 is absent, HasDrawDailySendInviteAward stays false and
					// __isset.hasDrawDailySendInviteAward stays false. If it is sent as false, the
					// value is the same but the flag becomes true.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.HasDrawDailySendInviteAward = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Version = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped, so newer senders stay readable.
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
