/*
 * Writes MainVersion and ProcessVersion to a Thrift protocol as I32 fields with IDs 1 and 2. Each
 * is optional and included only when its setter has raised the matching __isset flag. Fields go
 * out in ID order and are followed by the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqGuildTaskPanelInfo : TBase
	{
		private int _mainVersion;
		private int _processVersion;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool mainVersion;
			public bool processVersion;
		}

		public int MainVersion
		{
			get
			{
				return this._mainVersion;
			}
			set
			{
				this.__isset.mainVersion = true;
				this._mainVersion = value;
			}
		}

		public int ProcessVersion
		{
			get
			{
				return this._processVersion;
			}
			set
			{
				this.__isset.processVersion = true;
				this._processVersion = value;
			}
		}

		public CSReqGuildTaskPanelInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqGuildTaskPanelInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.mainVersion)
			{
				field.Name = "mainVersion";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MainVersion);
				oprot.WriteFieldEnd();
			}
			// Example: setting only ProcessVersion = 7 writes field 2 holding 7 and no field 1.
			// The reader therefore sees MainVersion as absent rather than zero.
			if (__isset.processVersion)
			{
				field.Name = "processVersion";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ProcessVersion);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
