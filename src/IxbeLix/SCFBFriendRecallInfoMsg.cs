/*
 * Decodes a recall status message that nests a full SCFBFriendPageListMsg together with a finish
 * flag and three integer counters. Read drives the loop: for field 1 it builds a new page message
 * and hands it the same protocol, so the nested message's own Read consumes that sub-struct, then
 * control returns here for the remaining fields. Setters record presence in this class's __isset
 * independently of the nested message's own flags.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFBFriendRecallInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFBFriendRecallInfoMsg()
		{
		}

		/// <summary>
		/// Null until field 1 is read or the property is assigned; check
		/// __isset.firstRecallPageInfo or null before using it.
		/// </summary>
		private SCFBFriendPageListMsg _firstRecallPageInfo;
		private bool _hasRecallFinish;
		private int _leftNumber;
		private int _totalNumber;
		private int _version;
		public SCFBFriendPageListMsg FirstRecallPageInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._firstRecallPageInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.firstRecallPageInfo = true;
				this._firstRecallPageInfo = value;
			}
		}
		public bool HasRecallFinish
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasRecallFinish;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasRecallFinish = true;
				this._hasRecallFinish = value;
			}
		}
		public int LeftNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._leftNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.leftNumber = true;
				this._leftNumber = value;
			}
		}
		public int TotalNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalNumber = true;
				this._totalNumber = value;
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
		/// Five flags, one per property; a false flag means the property still holds its default,
		/// such as false for HasRecallFinish or 0 for the counters.
		/// </summary>
		public SCFBFriendRecallInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool firstRecallPageInfo;
			public bool hasRecallFinish;
			public bool leftNumber;
			public bool totalNumber;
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// Replacing the instance before reading means the nested __isset starts
						// all false, so only fields present in this payload are flagged inside it.
						this.FirstRecallPageInfo = new SCFBFriendPageListMsg();
						this.FirstRecallPageInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// A bool on the wire must be tagged Bool; an integer 1 under ID 2 would be
					// skipped and HasRecallFinish stays unset.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.HasRecallFinish = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// LeftNumber and TotalNumber are stored independently with no check that
						// one does not exceed the other; for example 7 and 5 are both kept as
						// given.
						this.LeftNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Version = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs, such as a 6 from a newer sender, are skipped so the known fields
				// still decode.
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
