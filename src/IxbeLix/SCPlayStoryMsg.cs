/*
 * Carries a story id and a PlayStoryType read from a Thrift protocol. Read loops over incoming
 * fields until Stop, routes field 1 to StoryId and field 2 to PlayType when each is an I32, and
 * skips every other field. Each property setter marks its matching __isset flag, so callers can
 * tell a field that arrived as 0 from one that never came.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCPlayStoryMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCPlayStoryMsg()
		{
		}

		private int _storyId;
		private PlayStoryType _playType;
		public int StoryId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._storyId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.storyId = true;
				this._storyId = value;
			}
		}
		public PlayStoryType PlayType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._playType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.playType = true;
				this._playType = value;
			}
		}
		/// <summary>
		/// Both flags start false, and Read leaves a flag false when its field is missing or
		/// arrives with the wrong wire type.
		/// </summary>
		public SCPlayStoryMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool storyId;
			public bool playType;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			// Read does not clear earlier values, so a reused instance keeps any field the new
			// input lacks, and a repeated field ID is overwritten by its later value.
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.StoryId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The int is cast straight to PlayStoryType with no range check, so a
						// value such as 99 is stored even if the enum names no such member.
						this.PlayType = (PlayStoryType)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs, such as a field 3, are consumed whole by Skip, which keeps the
					// stream aligned for the next ReadFieldBegin.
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
