/*
 * Carries one optional 32-bit online-package ID. Assigning OnlinePackageId flags it, and Write
 * emits it as field 1 of type I32 only when flagged; otherwise it sends an empty struct.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRecieveVipOnlinePackage : TBase
	{
		private int _onlinePackageId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool onlinePackageId;
		}

		public int OnlinePackageId
		{
			get
			{
				return this._onlinePackageId;
			}
			set
			{
				this.__isset.onlinePackageId = true;
				this._onlinePackageId = value;
			}
		}

		public CSRecieveVipOnlinePackage()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSRecieveVipOnlinePackage");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Presence is decided by the flag alone, so an ID of 0 that was set explicitly is
			// still sent.
			if (__isset.onlinePackageId)
			{
				field.Name = "onlinePackageId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(OnlinePackageId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
