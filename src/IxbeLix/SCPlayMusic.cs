/*
 * Holds one message whose only payload is a nested NetGroundMusicPlay struct, filled from a Thrift
 * protocol by Read. Read walks the incoming fields until the Stop marker and hands field 1 to the
 * nested struct's own Read on the same protocol. It skips anything else, and the PlayMusic setter
 * records in __isset that the field was assigned.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCPlayMusic : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCPlayMusic()
		{
		}

		private NetGroundMusicPlay _playMusic;
		public NetGroundMusicPlay PlayMusic
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._playMusic;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is raised even for a null value, and nothing here lowers it, so
				// __isset.playMusic tells whether the property was assigned, not whether it is
				// non-null.
				this.__isset.playMusic = true;
				this._playMusic = value;
			}
		}
		/// <summary>
		/// A fresh instance has playMusic false because Isset is a struct whose bool fields start
		/// false.
		/// </summary>
		public SCPlayMusic.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool playMusic;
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
						// The new object is stored before its Read runs, so if that inner read
						// throws, PlayMusic still points at a partly filled struct with the flag
						// already true.
						this.PlayMusic = new NetGroundMusicPlay();
						this.PlayMusic.Read(iprot);
					}
					else
					{
						// A field 1 of any other wire type is consumed and dropped, leaving
						// PlayMusic and its flag as they were.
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
