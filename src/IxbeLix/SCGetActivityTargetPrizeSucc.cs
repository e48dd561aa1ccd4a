namespace IxbeLix
{
	[System.Serializable]
	public class SCGetActivityTargetPrizeSucc : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGetActivityTargetPrizeSucc()
		{
		}

		private int _targetId;
		private int _activityId;
		private PrizeInfo _award;
		public int TargetId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._targetId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.targetId = true;
				this._targetId = value;
			}
		}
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
				this.__isset.activityId = true;
				this._activityId = value;
			}
		}
		public PrizeInfo Award
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._award;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.award = true;
				this._award = value;
			}
		}
		/// <summary>
		/// __isset records which properties were assigned through their setters. A freshly
		/// constructed object has all flags false, so a default 0 or null can be told apart from a
		/// value that actually arrived.
		/// </summary>
		public SCGetActivityTargetPrizeSucc.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool targetId;
			public bool activityId;
			public bool award;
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
				// Field 1 is accepted only when it is tagged I32; a field with ID 1 but another
				// wire type is skipped, leaving TargetId and its flag untouched.
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TargetId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ActivityId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A new PrizeInfo is created for each field 3 seen, so a repeated field 3
						// replaces the earlier award rather than merging into it.
						this.Award = new PrizeInfo();
						this.Award.Read(iprot);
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
