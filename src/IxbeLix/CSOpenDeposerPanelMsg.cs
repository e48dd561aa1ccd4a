/*
 * Holds a period, a list of DeposerVersionInfo entries and a version, and serializes them to
 * Thrift as fields 1, 2 and 3 with types I16, List and I16. Setters flag each field as given.
 * Write emits the flagged values and hands each list element to its own Write, so the nested
 * structs are encoded in place.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSOpenDeposerPanelMsg : TBase
	{
		private short _period;
		private List<DeposerVersionInfo> _versionList;
		private short _version;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool period;
			public bool versionList;
			public bool version;
		}

		public short Period
		{
			get
			{
				return this._period;
			}
			set
			{
				this.__isset.period = true;
				this._period = value;
			}
		}

		public List<DeposerVersionInfo> VersionList
		{
			get
			{
				return this._versionList;
			}
			set
			{
				this.__isset.versionList = true;
				this._versionList = value;
			}
		}

		public short Version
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

		public CSOpenDeposerPanelMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSOpenDeposerPanelMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.period)
			{
				field.Name = "period";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Period);
				oprot.WriteFieldEnd();
			}
			// The list needs both a non-null reference and its flag. Setting VersionList = null
			// raises the flag but still skips field 2, while an empty list writes a header with
			// count 0 and no elements.
			if (VersionList != null && __isset.versionList)
			{
				field.Name = "versionList";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The list header records the element type Struct and the Count taken now, and the
				// loop then writes exactly the elements in list order.
				oprot.WriteListBegin(new TList(TType.Struct, VersionList.Count));
				foreach (DeposerVersionInfo _iter0 in VersionList)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Version);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
