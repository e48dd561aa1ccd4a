/*
 * Decodes a Thrift struct of four fields: a 64-bit integer (ID 1), two 32-bit integers (IDs 2 and
 * 3) and a PrizeInfo struct (ID 4). Read walks field headers until Stop. It decodes a known ID
 * only when its wire type matches, and otherwise skips the value. Every property setter raises its
 * __isset flag, which is how a caller tells a received 0 from a field never sent.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRalvilorTriggerShare : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRalvilorTriggerShare()
		{
		}

		/// <summary>
		/// The value-type fields default to 0 before any read. Param, ShareId and ImageId alone
		/// therefore cannot show whether a field was present; check __isset for that.
		/// </summary>
		private long _param;
		private int _shareId;
		private int _imageId;
		private PrizeInfo _prizeinfo;
		public long Param
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._param;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.param = true;
				this._param = value;
			}
		}
		public int ShareId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._shareId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.shareId = true;
				this._shareId = value;
			}
		}
		public int ImageId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._imageId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.imageId = true;
				this._imageId = value;
			}
		}
		public PrizeInfo Prizeinfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeinfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizeinfo = true;
				this._prizeinfo = value;
			}
		}
		/// <summary>
		/// Read never resets these flags. On a reused instance, a flag set by an earlier message
		/// stays true.
		/// </summary>
		public SCRalvilorTriggerShare.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool param;
			public bool shareId;
			public bool imageId;
			public bool prizeinfo;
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
					// Field 1 must be I64. An I32 value under ID 1 is skipped, not widened, and
					// Param stays unset.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.Param = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// IDs 2 and 3 both expect I32 and differ only in the property they fill.
					// Swapping the case numbers would swap ShareId and ImageId.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ShareId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ImageId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A new PrizeInfo is created before reading, so field 4 replaces any
						// earlier object instead of merging into it.
						this.Prizeinfo = new PrizeInfo();
						this.Prizeinfo.Read(iprot);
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
