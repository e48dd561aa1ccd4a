/*
 * Decodes a Thrift struct with a double ratio (field 1) and a boolean (field 2). Read walks the
 * field headers until the Stop marker. It stores field 1 when typed Double and field 2 when typed
 * Bool, each through a setter that also raises the matching __isset flag. Every other field is
 * skipped by its declared type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSyncAnnounceCheerInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSyncAnnounceCheerInfo()
		{
		}

		private double _cheerValRatio;
		private bool _extendsConditionComplete;
		public double CheerValRatio
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cheerValRatio;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cheerValRatio = true;
				this._cheerValRatio = value;
			}
		}
		public bool ExtendsConditionComplete
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._extendsConditionComplete;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.extendsConditionComplete = true;
				this._extendsConditionComplete = value;
			}
		}
		/// <summary>
		/// Because bool defaults to false, __isset.extendsConditionComplete is the only way to tell
		/// a sent false from an omitted field 2.
		/// </summary>
		public SCSyncAnnounceCheerInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool cheerValRatio;
			public bool extendsConditionComplete;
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
					if (tField.Type == Thrift.Protocol.TType.Double)
					{
						// The ratio is stored as sent. Read applies no range check, so negative
						// values or NaN pass through unchanged.
						this.CheerValRatio = iprot.ReadDouble();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						// Field order on the wire does not matter. Field 2 arriving before field 1
						// fills both properties the same way.
						this.ExtendsConditionComplete = iprot.ReadBool();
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
