using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CommonDataQueryByIdsResponse : TBase
	{
		private List<MallItem> _mallItems;
		private short _version;
		private short _fromType;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool mallItems;
			public bool version;
			public bool fromType;
		}

		public List<MallItem> MallItems
		{
			get
			{
				return this._mallItems;
			}
			set
			{
				this.__isset.mallItems = true;
				this._mallItems = value;
			}
		}

		public short Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}

		public short FromType
		{
			get
			{
				return this._fromType;
			}
			set
			{
				this.__isset.fromType = true;
				this._fromType = value;
			}
		}

		public CommonDataQueryByIdsResponse()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.List)
						{
							MallItems = new List<MallItem>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								MallItem _elem0 = new MallItem();
								_elem0.Read(iprot);
								MallItems.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I16)
						{
							Version = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I16)
						{
							FromType = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CommonDataQueryByIdsResponse");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (MallItems != null && __isset.mallItems)
			{
				field.Name = "mallItems";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, MallItems.Count));
				foreach (MallItem _iter0 in MallItems)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Version);
				oprot.WriteFieldEnd();
			}
			if (__isset.fromType)
			{
				field.Name = "fromType";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(FromType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
