/*
 * Decodes an activity update: an int activity id plus a map from int keys to ActivityTargetStatus
 * values. Read dispatches field 1 (I32) and field 2 (Map) to the property setters, which mark the
 * matching __isset flags. Unknown or mistyped fields are skipped until Stop, and fields may arrive
 * in either order.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateActivityDetailStateMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateActivityDetailStateMsg()
		{
		}

		private int _activityId;
		private System.Collections.Generic.Dictionary<int, ActivityTargetStatus> _stateMap;
		public int ActivityId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activityId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Because 0 is also the default, __isset.activityId is the only way to tell an id
				// of 0 that was sent from one that never arrived.
				this.__isset.activityId = true;
				this._activityId = value;
			}
		}
		public System.Collections.Generic.Dictionary<int, ActivityTargetStatus> StateMap
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._stateMap;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.stateMap = true;
				this._stateMap = value;
			}
		}
		public SCUpdateActivityDetailStateMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool activityId;
			public bool stateMap;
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
						this.ActivityId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						// A new dictionary replaces any previous one, so reading into a reused
						// instance does not merge with old entries. An empty map still gives an
						// empty dictionary.
						this.StateMap = new System.Collections.Generic.Dictionary<int, ActivityTargetStatus>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							int _key0;
							ActivityTargetStatus _val0;
							_key0 = iprot.ReadI32();
							// The enum cast does not validate. An integer with no named
							// ActivityTargetStatus member, say 99, is stored as that raw value, so
							// consumers see whatever number was sent.
							_val0 = (ActivityTargetStatus)iprot.ReadI32();
							// Duplicate keys overwrite: key 7 sent with status 1 and then status 2
							// leaves 2 under key 7.
							this.StateMap[_key0] = _val0;
						}
						iprot.ReadMapEnd();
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
