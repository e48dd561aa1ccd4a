/*
 * Declares no fields. Read skips every field a stream sends until Stop, and Write emits an empty
 * struct holding only the field stop.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class MysteryItemInfo : TBase
	{
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
		}

		public MysteryItemInfo()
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
					// Skipping each field by its type keeps the stream aligned even though nothing
					// is stored.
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
			TStruct struc = new TStruct("MysteryItemInfo");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
