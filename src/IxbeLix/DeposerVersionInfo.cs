/*
 * Pairs a one-byte index with an I32 version and transfers them over a Thrift protocol as fields 1
 * (Byte) and 2 (I32). Setters raise per-field flags. Write sends only flagged fields and then a
 * stop marker, and Read fills fields until that marker, skipping unknown IDs and mismatched types.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class DeposerVersionInfo : TBase
	{
		private byte _index;
		private int _version;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool index;
			public bool version;
		}

		public byte Index
		{
			get
			{
				return this._index;
			}
			set
			{
				this.__isset.index = true;
				this._index = value;
			}
		}

		public int Version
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

		public DeposerVersionInfo()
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
				// An index sent as any type other than Byte, such as I32, is skipped, so Index
				// stays 0 on a fresh instance and its flag stays false.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.Byte)
						{
							Index = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Version = iprot.ReadI32();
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
			TStruct struc = new TStruct("DeposerVersionInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Index set to 0 is still written, since only the flag is tested.
			if (__isset.index)
			{
				field.Name = "index";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Index);
				oprot.WriteFieldEnd();
			}
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
