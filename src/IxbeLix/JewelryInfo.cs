/*
 * Wraps a single int item id as Thrift field 1. The setter flags it in __isset, and Read decodes
 * field 1 only when it arrives as I32, skipping every other field. Write sends field 1 only if
 * flagged, then the stop marker. The NoInlining attributes keep the JIT from inlining these
 * members and do not change what they compute.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class JewelryInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public JewelryInfo()
		{
		}

		private int _itemId;
		public int ItemId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._itemId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.itemId = true;
				this._itemId = value;
			}
		}
		/// <summary>
		/// Declared after the property that writes to it, which is allowed because member order in
		/// a C# class does not affect this.
		/// </summary>
		public JewelryInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool itemId;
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
						this.ItemId = iprot.ReadI32();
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("JewelryInfo");
			oprot.WriteStructBegin(struc);
			// default(TField) gives the same empty field as new TField(), and name, type and ID
			// are all assigned before use.
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ItemId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
