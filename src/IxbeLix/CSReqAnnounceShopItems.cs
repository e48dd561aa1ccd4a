/*
 * Holds one optional 32-bit version number. Assigning Version flags it, and Write sends it as
 * field 1 of type I32 only when flagged.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqAnnounceShopItems : TBase
	{
		private int _version;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool version;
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

		public CSReqAnnounceShopItems()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqAnnounceShopItems");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An unassigned Version is omitted rather than sent as 0, so the output tells an
			// untouched message apart from an explicit 0.
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
