/*
 * Decodes a Thrift struct whose field 1 is a list of PlayerBaseInfo structs into
 * MyRecommendPlayers. Read reads headers until the stop marker; for a list-typed field 1 it reads
 * the list header for the element count, then decodes that many PlayerBaseInfo values one after
 * another through their own Read on the same protocol.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCMyRecommendPlayer : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCMyRecommendPlayer()
		{
		}

		private System.Collections.Generic.List<PlayerBaseInfo> _myRecommendPlayers;
		public System.Collections.Generic.List<PlayerBaseInfo> MyRecommendPlayers
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._myRecommendPlayers;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.myRecommendPlayers = true;
				this._myRecommendPlayers = value;
			}
		}
		/// <summary>
		/// The flag turns true when the list is received, even empty, and stays false when field 1
		/// never arrives or arrives with another type.
		/// </summary>
		public SCMyRecommendPlayer.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool myRecommendPlayers;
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
						// A second field 1 in the same stream replaces the list rather than
						// extending it.
						this.MyRecommendPlayers = new System.Collections.Generic.List<PlayerBaseInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							PlayerBaseInfo _elem0;
							_elem0 = new PlayerBaseInfo();
							_elem0.Read(iprot);
							this.MyRecommendPlayers.Add(_elem0);
						}
						// ReadListEnd follows the last element so the protocol is positioned at
						// the next field header.
						iprot.ReadListEnd();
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
