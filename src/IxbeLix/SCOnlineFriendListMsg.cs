/*
 * Decodes a list of OnlineFriendInfo structs plus an int Tid from a Thrift stream. Read dispatches
 * on field ID: 1 must be a list, 2 an I32, and any other ID or mismatched type is skipped. Fields
 * may arrive in any order, and Read never clears values, so on a reused instance any field missing
 * from the new message keeps its old value.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCOnlineFriendListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCOnlineFriendListMsg()
		{
		}

		private System.Collections.Generic.List<OnlineFriendInfo> _onlineFriendInfos;
		/// <summary>
		/// Stays 0 when field 2 is absent; __isset.tid tells an absent Tid from a sent 0.
		/// </summary>
		private int _tid;
		public System.Collections.Generic.List<OnlineFriendInfo> OnlineFriendInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._onlineFriendInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.onlineFriendInfos = true;
				this._onlineFriendInfos = value;
			}
		}
		public int Tid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tid = true;
				this._tid = value;
			}
		}
		/// <summary>
		/// Each flag turns true through its property setter and is never set back to false by this
		/// class.
		/// </summary>
		public SCOnlineFriendListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool onlineFriendInfos;
			public bool tid;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is assigned and flagged before its header is read, so a failure
						// partway through leaves a partly filled list in place.
						this.OnlineFriendInfos = new System.Collections.Generic.List<OnlineFriendInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							OnlineFriendInfo _elem0;
							_elem0 = new OnlineFriendInfo();
							_elem0.Read(iprot);
							this.OnlineFriendInfos.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// A field 2 sent with a different wire type falls to the else branch, so
						// Tid keeps its earlier value.
						this.Tid = iprot.ReadI32();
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
