/*
 * Reads a Thrift struct holding one NetGroundMusic at field ID 1. Read creates the object, assigns
 * it through Music so __isset.music turns true, and lets the nested Read consume its contents.
 * Other IDs, or a field 1 of a non-struct type, are skipped until the Stop marker ends the loop.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAddGroundMusic : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAddGroundMusic()
		{
		}

		private NetGroundMusic _music;
		public NetGroundMusic Music
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._music;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.music = true;
				this._music = value;
			}
		}
		/// <summary>
		/// Read does not reset this, so a reused instance keeps the last Music and a true flag if a
		/// later message omits field 1.
		/// </summary>
		public SCAddGroundMusic.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool music;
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
						this.Music = new NetGroundMusic();
						this.Music.Read(iprot);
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
			// Closes the outer struct once the Stop marker has ended the loop.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
