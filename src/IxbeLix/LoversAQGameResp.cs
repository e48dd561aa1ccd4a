using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// Result of the lovers' question game: the mark, the rating and each player's chosen answer.
	/// </summary>
	[Serializable]
	public class LoversAQGameResp : TBase
	{
		private int _mark;
		private byte _result;
		private Dictionary<long, byte> _indexMap;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool mark;
			public bool result;
			public bool indexMap;
		}

		public int Mark
		{
			get
			{
				return this._mark;
			}
			set
			{
				this.__isset.mark = true;
				this._mark = value;
			}
		}

		public byte Result
		{
			get
			{
				return this._result;
			}
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}

		public Dictionary<long, byte> IndexMap
		{
			get
			{
				return this._indexMap;
			}
			set
			{
				this.__isset.indexMap = true;
				this._indexMap = value;
			}
		}

		public LoversAQGameResp()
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
							Mark = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Byte)
						{
							Result = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Map)
						{
							{
								IndexMap = new Dictionary<long, byte>();
								TMap _map5 = iprot.ReadMapBegin();
								for (int _i5 = 0; _i5 < _map5.Count; ++_i5)
								{
									long _key5;
									byte _val5;
									_key5 = iprot.ReadI64();
									_val5 = iprot.ReadByte();
									IndexMap[_key5] = _val5;
								}
								iprot.ReadMapEnd();
							}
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
			TStruct struc = new TStruct("LoversAQGameResp");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.mark)
			{
				field.Name = "mark";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Mark);
				oprot.WriteFieldEnd();
			}
			if (__isset.result)
			{
				field.Name = "result";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Result);
				oprot.WriteFieldEnd();
			}
			if (__isset.indexMap && IndexMap != null)
			{
				field.Name = "indexMap";
				field.Type = TType.Map;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I64, TType.Byte, IndexMap.Count));
				foreach (long _iter6 in IndexMap.Keys)
				{
					oprot.WriteI64(_iter6);
					oprot.WriteByte(IndexMap[_iter6]);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
