/*
 * Holds a decoded page of diff data plus a list type, an accept count and a refresh hour, filled
 * from a Thrift stream by Read. Each property setter also sets the matching flag in __isset, so
 * callers can tell a field that arrived, even with value zero, from one that was absent. Read
 * dispatches on field ID and wire type, routes matches through the setters and skips everything
 * else.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFBFriendPageListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFBFriendPageListMsg()
		{
		}

		private CommonDataPageInfos _updateFBDiffList;
		private FBFriendListType _listType;
		private int _acceptTimes;
		private int _nextRefreshHour;
		public CommonDataPageInfos UpdateFBDiffList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._updateFBDiffList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.updateFBDiffList = true;
				this._updateFBDiffList = value;
			}
		}
		public FBFriendListType ListType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._listType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.listType = true;
				this._listType = value;
			}
		}
		public int AcceptTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._acceptTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.acceptTimes = true;
				this._acceptTimes = value;
			}
		}
		public int NextRefreshHour
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._nextRefreshHour;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.nextRefreshHour = true;
				this._nextRefreshHour = value;
			}
		}
		/// <summary>
		/// Flags start false on a new instance; each property setter sets its flag true and Read
		/// never clears one, so a second Read on the same instance keeps flags set by the first.
		/// </summary>
		public SCFBFriendPageListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool updateFBDiffList;
			public bool listType;
			public bool acceptTimes;
			public bool nextRefreshHour;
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
					// A field with ID 1 but a different wire type is skipped, leaving the property
					// and its flag untouched.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A fresh CommonDataPageInfos is created before its own Read, so any
						// earlier value is replaced rather than merged.
						this.UpdateFBDiffList = new CommonDataPageInfos();
						this.UpdateFBDiffList.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The raw i32 is cast straight to the enum with no range check, so a
						// number with no named member, say 99, is stored as-is.
						this.ListType = (FBFriendListType)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AcceptTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.NextRefreshHour = iprot.ReadI32();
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
				// Fields may arrive in any order or repeat; a repeated ID simply overwrites the
				// earlier value.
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
