/*
 * Decodes a Thrift struct with two 32-bit integers and a boolean: ID 1 into SelectedDayInWeek, ID
 * 2 into SelectedVipLvl and ID 3 into BuyStatus. Read consumes field headers until Stop and reads
 * a value only when the wire type matches the expected one, skipping it otherwise. Each property
 * is therefore either taken from the stream or left at its default with its __isset flag false.
 * Write does nothing but log an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateVipDayPackageStatus : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateVipDayPackageStatus()
		{
		}

		private int _selectedDayInWeek;
		private int _selectedVipLvl;
		private bool _buyStatus;
		public int SelectedDayInWeek
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selectedDayInWeek;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selectedDayInWeek = true;
				this._selectedDayInWeek = value;
			}
		}
		public int SelectedVipLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selectedVipLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selectedVipLvl = true;
				this._selectedVipLvl = value;
			}
		}
		public bool BuyStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._buyStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.buyStatus = true;
				this._buyStatus = value;
			}
		}
		/// <summary>
		/// There is one flag per property, raised only inside the setters. BuyStatus false with
		/// buyStatus false means the field was absent, while false with the flag true means the
		/// field was sent as false.
		/// </summary>
		public SCUpdateVipDayPackageStatus.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool selectedDayInWeek;
			public bool selectedVipLvl;
			public bool buyStatus;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SelectedDayInWeek = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SelectedVipLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Read checks no range on any value. For example, a SelectedDayInWeek of 9 or a
				// negative SelectedVipLvl is stored exactly as received.
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.BuyStatus = iprot.ReadBool();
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
