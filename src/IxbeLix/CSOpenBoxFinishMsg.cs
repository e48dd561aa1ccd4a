using System;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// The own player's opening of the lucky box at a position ran its full time
	/// (CS_OPEN_BOX_FINISH); the server answers with the prize (SC_OPEN_BOX_RESULT).
	/// </summary>
	[Serializable]
	public class CSOpenBoxFinishMsg : TBase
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

		public CSOpenBoxFinishMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSOpenBoxFinishMsg");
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
