using System;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// The own player starts opening the lucky box at a position (CS_OPEN_BOX); the server
	/// answers whether it may (SC_CAN_OPEN_BOX).
	/// </summary>
	[Serializable]
	public class CSOpenBoxMsg : TBase
	{
		private int _posId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool posId;
		}

		public int PosId
		{
			get
			{
				return this._posId;
			}
			set
			{
				this.__isset.posId = true;
				this._posId = value;
			}
		}

		public CSOpenBoxMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSOpenBoxMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.posId)
			{
				field.Name = "posId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PosId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
