/*
 * Decodes a Thrift message that holds one nested CommonDataPageInfos struct and three boolean
 * flags. Read fills it from a TProtocol stream. Each property setter also raises the matching flag
 * in __isset, so after Read the flags show which fields the stream carried and which were left at
 * their default of null or false. Read loops over field headers until a Stop marker and dispatches
 * on both field ID and wire type. Any field whose ID is unknown, or whose type does not match, is
 * skipped, and decoding continues with the next header.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCWeddingNotices : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWeddingNotices()
		{
		}

		private CommonDataPageInfos _wedNoticePageInfos;
		private bool _hasCouple;
		private bool _hasWeddingRoom;
		private bool _isFromReqSelfNotice;
		public CommonDataPageInfos WedNoticePageInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._wedNoticePageInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.wedNoticePageInfos = true;
				this._wedNoticePageInfos = value;
			}
		}
		public bool HasCouple
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasCouple;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasCouple = true;
				this._hasCouple = value;
			}
		}
		public bool HasWeddingRoom
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasWeddingRoom;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasWeddingRoom = true;
				this._hasWeddingRoom = value;
			}
		}
		public bool IsFromReqSelfNotice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isFromReqSelfNotice;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isFromReqSelfNotice = true;
				this._isFromReqSelfNotice = value;
			}
		}
		/// <summary>
		/// Holds one flag per field, and only the property setters raise them. A false HasCouple
		/// with hasCouple also false means the field was absent; with hasCouple true, the stream
		/// really sent false.
		/// </summary>
		public SCWeddingNotices.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool wedNoticePageInfos;
			public bool hasCouple;
			public bool hasWeddingRoom;
			public bool isFromReqSelfNotice;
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
					// Field 1 must arrive as a Struct. A fresh CommonDataPageInfos is assigned
					// before its own Read consumes the nested fields, so a repeated field 1
					// replaces the earlier value rather than merging into it.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.WedNoticePageInfos = new CommonDataPageInfos();
						this.WedNoticePageInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.HasCouple = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.HasWeddingRoom = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsFromReqSelfNotice = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs are skipped according to their wire type, which keeps the stream
					// positioned at the next field header.
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// ReadFieldEnd runs for matched and skipped fields alike before the next header is
				// read.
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
