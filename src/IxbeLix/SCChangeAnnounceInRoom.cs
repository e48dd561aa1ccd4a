/*
 * Decodes a Thrift struct whose field 1 is a nested announcement struct. Read accepts field 1 only
 * when its wire type is Struct, builds a new AnnounceData that reads itself from the same stream,
 * and assigns it through AnnounceInfo so __isset.announceInfo is raised. All other fields are
 * skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCChangeAnnounceInRoom : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCChangeAnnounceInRoom()
		{
		}

		private AnnounceData _announceInfo;
		public AnnounceData AnnounceInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._announceInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is raised as soon as the reference is assigned, before the nested Read
				// has filled it in.
				this.__isset.announceInfo = true;
				this._announceInfo = value;
			}
		}
		public SCChangeAnnounceInRoom.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool announceInfo;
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
						// The nested object is assigned first and then read, so it has to consume
						// its own fields up to its own Stop marker before the outer loop
						// continues.
						this.AnnounceInfo = new AnnounceData();
						this.AnnounceInfo.Read(iprot);
					}
					else
					{
						// A wrongly typed field 1 is skipped, leaving AnnounceInfo null and its
						// flag false.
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
