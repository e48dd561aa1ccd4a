/*
 * Decodes a Thrift struct whose field 1 is a nested DanceCheerSyncInfo struct and stores it in
 * SyncDanceCheerInfo. Read creates the nested object and lets it consume its own fields from the
 * same protocol before the outer loop continues. The __isset flag shows whether the struct was
 * received. Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSyncTourDanceCheerInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSyncTourDanceCheerInfo()
		{
		}

		private DanceCheerSyncInfo _syncDanceCheerInfo;
		public DanceCheerSyncInfo SyncDanceCheerInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._syncDanceCheerInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag becomes true whenever the property is assigned, which Read does before
				// the nested struct is filled in.
				this.__isset.syncDanceCheerInfo = true;
				this._syncDanceCheerInfo = value;
			}
		}
		public SCSyncTourDanceCheerInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool syncDanceCheerInfo;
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
						// A new object is assigned before its Read runs. If that nested read
						// throws, the property holds a partly filled struct and the flag is
						// already true.
						this.SyncDanceCheerInfo = new DanceCheerSyncInfo();
						this.SyncDanceCheerInfo.Read(iprot);
					}
					else
					{
						// A field 1 with a non-struct type is skipped, so SyncDanceCheerInfo keeps
						// its earlier value, which is null on a new instance.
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
