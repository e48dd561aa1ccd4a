using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// One prize step of a recall task: the step's key in the prize map and its activation state.
	/// </summary>
	[Serializable]
	public class RecallTaskProperties : TBase
	{
		private int _limitParam;
		private byte _activeStatues;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool limitParam;
			public bool activeStatues;
		}

		public int LimitParam
		{
			get
			{
				return this._limitParam;
			}
			set
			{
				this.__isset.limitParam = true;
				this._limitParam = value;
			}
		}

		public byte ActiveStatues
		{
			get
			{
				return this._activeStatues;
			}
			set
			{
				this.__isset.activeStatues = true;
				this._activeStatues = value;
			}
		}

		public RecallTaskProperties()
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
						if (field.Type == TType.I32)
						{
							LimitParam = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Byte)
						{
							ActiveStatues = iprot.ReadByte();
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
			TStruct struc = new TStruct("RecallTaskProperties");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.limitParam)
			{
				field.Name = "limitParam";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(LimitParam);
				oprot.WriteFieldEnd();
			}
			if (__isset.activeStatues)
			{
				field.Name = "activeStatues";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ActiveStatues);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
