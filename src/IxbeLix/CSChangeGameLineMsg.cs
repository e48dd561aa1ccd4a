/*
 * Encodes a Thrift struct whose only field, ID 1, is the TargetGameServerId string; Write sends it
 * only when the setter has run and the value is non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSChangeGameLineMsg : TBase
	{
		private string _targetGameServerId;
		/// <summary>
		/// Holds one flag per field; the TargetGameServerId setter raises it even for null, so
		/// Write must test the value as well.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool targetGameServerId;
		}

		public string TargetGameServerId
		{
			get
			{
				return this._targetGameServerId;
			}
			set
			{
				this.__isset.targetGameServerId = true;
				this._targetGameServerId = value;
			}
		}

		public CSChangeGameLineMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSChangeGameLineMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (TargetGameServerId != null && __isset.targetGameServerId)
			{
				field.Name = "targetGameServerId";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TargetGameServerId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
