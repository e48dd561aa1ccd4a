/*
 * Encodes an action status byte and two 32-bit integers, an object id and an object parameter, as
 * fields 1 to 3 of a Thrift struct. The setters switch on their __isset flags, and Write emits
 * only the flagged fields, in id order.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSEnterGroundActionStatus : TBase
	{
		/// <summary>
		/// Held as a byte, so the status ranges 0 to 255.
		/// </summary>
		private byte _actionStatus;
		private int _objId;
		private int _objParam;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool actionStatus;
			public bool objId;
			public bool objParam;
		}

		public byte ActionStatus
		{
			get
			{
				return this._actionStatus;
			}
			set
			{
				this.__isset.actionStatus = true;
				this._actionStatus = value;
			}
		}

		public int ObjId
		{
			get
			{
				return this._objId;
			}
			set
			{
				this.__isset.objId = true;
				this._objId = value;
			}
		}

		public int ObjParam
		{
			get
			{
				return this._objParam;
			}
			set
			{
				this.__isset.objParam = true;
				this._objParam = value;
			}
		}

		public CSEnterGroundActionStatus()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSEnterGroundActionStatus");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.actionStatus)
			{
				field.Name = "actionStatus";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ActionStatus);
				oprot.WriteFieldEnd();
			}
			if (__isset.objId)
			{
				field.Name = "objId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ObjId);
				oprot.WriteFieldEnd();
			}
			// ObjParam is flagged separately from ObjId, so a caller can send an id without a
			// parameter. For example, setting only ActionStatus = 1 and ObjId = 40 writes fields 1
			// and 2.
			if (__isset.objParam)
			{
				field.Name = "objParam";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ObjParam);
				oprot.WriteFieldEnd();
			}
			// Written even when none of the three flags is on, which gives a valid empty struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
