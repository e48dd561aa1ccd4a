/*
 * Writes one byte-sized position as Thrift field 1, of type Byte, provided Position was assigned.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSPutOffBadge : TBase
	{
		/// <summary>
		/// Holds 0 to 255 as a .NET byte. Any value the caller assigns is written unchanged, and
		/// this class does no range check.
		/// </summary>
		private byte _position;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool position;
		}

		public byte Position
		{
			get
			{
				return this._position;
			}
			set
			{
				this.__isset.position = true;
				this._position = value;
			}
		}

		public CSPutOffBadge()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSPutOffBadge");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.position)
			{
				field.Name = "position";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Position);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
