/*
 * Holds a byte result and a boolean miss flag and moves them through a Thrift protocol. Each
 * setter records its field as present in __isset, Read fills the object from a stream by field ID
 * through those setters, and Write emits only the fields marked present. A value set to its
 * default, such as 0 or false, still counts as present once assigned.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class TraditionalInput : TBase
	{
		private byte _result;
		private bool _isMiss;
		/// <summary>
		/// Presence flags consulted by Write. A freshly constructed object has both flags false, so
		/// Write then emits an empty struct holding only the stop marker.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool result;
			public bool isMiss;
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

		public bool IsMiss
		{
			get
			{
				return this._isMiss;
			}
			set
			{
				this.__isset.isMiss = true;
				this._isMiss = value;
			}
		}

		public TraditionalInput()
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
				// Dispatch is by field ID only. A field with ID 1 but a non-byte wire type is
				// skipped rather than read, which leaves Result and its flag untouched.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.Byte)
						{
							Result = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Bool)
						{
							IsMiss = iprot.ReadBool();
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
			TStruct struc = new TStruct("TraditionalInput");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.result)
			{
				field.Name = "result";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Result);
				oprot.WriteFieldEnd();
			}
			if (__isset.isMiss)
			{
				field.Name = "isMiss";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsMiss);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
