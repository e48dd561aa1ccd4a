/*
 * Decodes a Thrift struct holding a list of VipOnlinePackage structs (field 1) and a 32-bit
 * TotalOnline (field 2). Read loops over fields until the Stop marker. For the list it reads the
 * header count, builds that many VipOnlinePackage objects, fills each one by calling its own Read
 * on the same protocol, and appends them in stream order. Matched values go through setters that
 * set the __isset flags, and mismatched or unknown fields are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCVipOnlinePackageMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCVipOnlinePackageMsg()
		{
		}

		private System.Collections.Generic.List<VipOnlinePackage> _onlinePackages;
		private int _totalOnline;
		public System.Collections.Generic.List<VipOnlinePackage> OnlinePackages
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._onlinePackages;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.onlinePackages = true;
				this._onlinePackages = value;
			}
		}
		public int TotalOnline
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalOnline;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalOnline = true;
				this._totalOnline = value;
			}
		}
		public SCVipOnlinePackageMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool onlinePackages;
			public bool totalOnline;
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
						// The list is created and flagged before any element is read. A header
						// count of 0 therefore gives an empty list that is marked as set, and a
						// second field 1 replaces the first list.
						this.OnlinePackages = new System.Collections.Generic.List<VipOnlinePackage>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							VipOnlinePackage _elem0;
							// Each element gets its own new object. With a count of 3 the loop
							// calls Read three times and the list ends with three entries in
							// stream order.
							_elem0 = new VipOnlinePackage();
							_elem0.Read(iprot);
							this.OnlinePackages.Add(_elem0);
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
						// TotalOnline is read independently of the list, and no relation between
						// the two is checked.
						this.TotalOnline = iprot.ReadI32();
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
