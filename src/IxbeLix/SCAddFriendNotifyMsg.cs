/*
 * Reads a Thrift struct with a long ReqCharId at field 1 and a string ReqName at field 2, each
 * accepted only with its matching wire type (I64, String). Read runs field by field until Stop,
 * sets values through the properties so the __isset flags follow, and skips unknown IDs and wrong
 * types. The fields may come in any order or be missing, and a missing one keeps its prior value.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAddFriendNotifyMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAddFriendNotifyMsg()
		{
		}

		private long _reqCharId;
		private string _reqName;
		public long ReqCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._reqCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// A write through the setter always marks the field present, even when the value
				// is 0.
				this.__isset.reqCharId = true;
				this._reqCharId = value;
			}
		}
		public string ReqName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._reqName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.reqName = true;
				this._reqName = value;
			}
		}
		public SCAddFriendNotifyMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool reqCharId;
			public bool reqName;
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
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// Only an I64 is read here; a field 1 sent as I32, for example, takes the
						// skip branch and ReqCharId stays unchanged.
						this.ReqCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.ReqName = iprot.ReadString();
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
				// This runs for every field, whether it was decoded or skipped.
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
