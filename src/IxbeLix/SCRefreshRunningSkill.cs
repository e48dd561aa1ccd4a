/*
 * Decodes a message with a single 32-bit integer under field ID 1 into SkillId and raises
 * __isset.skillId through the setter. Fields with other IDs, or a field 1 that is not I32, are
 * skipped until Stop.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRefreshRunningSkill : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRefreshRunningSkill()
		{
		}

		private int _skillId;
		public int SkillId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._skillId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.skillId = true;
				this._skillId = value;
			}
		}
		/// <summary>
		/// skillId false means the value in SkillId, 0 by default, came neither from the stream nor
		/// from an assignment.
		/// </summary>
		public SCRefreshRunningSkill.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool skillId;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// If field 1 appears twice, the later value wins, because each read
						// assigns again.
						this.SkillId = iprot.ReadI32();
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
