/*
 * Carries a function ID with three parameters, a byte array and two ints, and reads or writes them
 * as a Thrift struct with IDs 1 to 4. Each setter raises its __isset flag, Read sets values
 * through those setters, and Write emits only flagged fields. Which parameters a message carries
 * therefore depends on which were assigned or read.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class FuncParam : TBase
	{
		private int _funcId;
		/// <summary>
		/// Raw bytes; the setter stores the array reference as given, without copying it.
		/// </summary>
		private byte[] _param;
		private int _nParam;
		private int _fParam;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool funcId;
			public bool param;
			public bool nParam;
			public bool fParam;
		}

		public int FuncId
		{
			get
			{
				return this._funcId;
			}
			set
			{
				this.__isset.funcId = true;
				this._funcId = value;
			}
		}

		public byte[] Param
		{
			get
			{
				return this._param;
			}
			set
			{
				this.__isset.param = true;
				this._param = value;
			}
		}

		public int NParam
		{
			get
			{
				return this._nParam;
			}
			set
			{
				this.__isset.nParam = true;
				this._nParam = value;
			}
		}

		public int FParam
		{
			get
			{
				return this._fParam;
			}
			set
			{
				this.__isset.fParam = true;
				this._fParam = value;
			}
		}

		public FuncParam()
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
				// Field order in the stream does not matter; each ID is matched on its own, and a
				// repeated ID overwrites the earlier value.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							FuncId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						// Binary shares the String wire type in Thrift, so field 2 is accepted
						// when tagged String and read with ReadBinary.
						if (field.Type == TType.String)
						{
							Param = iprot.ReadBinary();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							NParam = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							FParam = iprot.ReadI32();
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
			TStruct struc = new TStruct("FuncParam");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.funcId)
			{
				field.Name = "funcId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(FuncId);
				oprot.WriteFieldEnd();
			}
			// An empty array is still written as a zero-length value; only null, or an unset flag,
			// drops the field.
			if (Param != null && __isset.param)
			{
				field.Name = "param";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBinary(Param);
				oprot.WriteFieldEnd();
			}
			if (__isset.nParam)
			{
				field.Name = "nParam";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(NParam);
				oprot.WriteFieldEnd();
			}
			// NParam and FParam are both plain I32 fields, written in ID order after Param.
			if (__isset.fParam)
			{
				field.Name = "fParam";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(FParam);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
