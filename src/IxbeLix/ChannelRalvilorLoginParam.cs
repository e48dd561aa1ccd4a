using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ChannelRalvilorLoginParam : TBase
	{
		private long _ralvilorTimestamp;
		private string _geologyRegion;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool ralvilorTimestamp;
			public bool geologyRegion;
		}

		public long RalvilorTimestamp
		{
			get
			{
				return this._ralvilorTimestamp;
			}
			set
			{
				this.__isset.ralvilorTimestamp = true;
				this._ralvilorTimestamp = value;
			}
		}

		public string GeologyRegion
		{
			get
			{
				return this._geologyRegion;
			}
			set
			{
				this.__isset.geologyRegion = true;
				this._geologyRegion = value;
			}
		}

		public ChannelRalvilorLoginParam()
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
						if (field.Type == TType.I64)
						{
							RalvilorTimestamp = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							GeologyRegion = iprot.ReadString();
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
			TStruct struc = new TStruct("ChannelRalvilorLoginParam");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.ralvilorTimestamp)
			{
				field.Name = "ralvilorTimestamp";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(RalvilorTimestamp);
				oprot.WriteFieldEnd();
			}
			if (GeologyRegion != null && __isset.geologyRegion)
			{
				field.Name = "geologyRegion";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GeologyRegion);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
