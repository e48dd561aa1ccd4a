/*
 * Packs nine strings and one 16-bit number into a Thrift struct. Each property setter stores its
 * value and marks the matching flag in __isset. Write walks the fields in ascending ID order and
 * emits a field only when its flag is set and, for strings, when the value is also non-null.
 * Callers fill in whichever properties they need and then call Write once. A field that was never
 * assigned is left out of the output rather than sent as a default.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQuickLoginMsg : TBase
	{
		/// <summary>
		/// Backing fields. Each one reaches the wire only when its flag in __isset is also true.
		/// </summary>
		private string _fVal;
		private string _deviceId;
		private string _macId;
		private string _deviceType;
		private string _deviceVersion;
		private string _version;
		private string _deviceMode;
		/// <summary>
		/// The only non-string field, so it has no null state and relies on its flag alone.
		/// </summary>
		private short _resourceVersion;
		private string _device;
		private string _gsId;

		[Serializable]
		public struct Isset {
			public bool fVal;
			public bool deviceId;
			public bool macId;
			public bool deviceType;
			public bool deviceVersion;
			public bool version;
			public bool deviceMode;
			public bool resourceVersion;
			public bool device;
			public bool gsId;
		}

		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public CSQuickLoginMsg() {
		}

		public string FVal {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _fVal; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				// The flag is raised regardless of value, so assigning null still marks the field
				// as set. Write then skips it through its null check.
				__isset.fVal = true;
				this._fVal = value;
			}
		}

		public string DeviceId {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _deviceId; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.deviceId = true;
				this._deviceId = value;
			}
		}

		public string MacId {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _macId; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.macId = true;
				this._macId = value;
			}
		}

		public string DeviceType {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _deviceType; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.deviceType = true;
				this._deviceType = value;
			}
		}

		public string DeviceVersion {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _deviceVersion; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.deviceVersion = true;
				this._deviceVersion = value;
			}
		}

		public string Version {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _version; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.version = true;
				this._version = value;
			}
		}

		public string DeviceMode {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _deviceMode; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.deviceMode = true;
				this._deviceMode = value;
			}
		}

		public short ResourceVersion {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _resourceVersion; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.resourceVersion = true;
				this._resourceVersion = value;
			}
		}

		public string Device {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _device; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.device = true;
				this._device = value;
			}
		}

		public string GsId {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _gsId; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.gsId = true;
				this._gsId = value;
			}
		}


		/// <summary>
		/// Public mutable struct field. Clearing a flag here drops that field from the next Write
		/// without touching the stored value.
		/// </summary>
		public Isset __isset;

		[System.Diagnostics.DebuggerNonUserCode]
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSQuickLoginMsg");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused for every field. Each block overwrites Name, Type and
			// ID before WriteFieldBegin, so those three assignments must stay together in each
			// block.
			TField field = new TField();
			// Both conditions are needed. FVal = null leaves the flag true but writes nothing, and
			// a non-null value whose flag was cleared through __isset is skipped as well.
			if (FVal != null && __isset.fVal) {
				field.Name = "fVal";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(FVal);
				oprot.WriteFieldEnd();
			}
			if (DeviceId != null && __isset.deviceId) {
				field.Name = "deviceId";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceId);
				oprot.WriteFieldEnd();
			}
			if (MacId != null && __isset.macId) {
				field.Name = "macId";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(MacId);
				oprot.WriteFieldEnd();
			}
			if (DeviceType != null && __isset.deviceType) {
				field.Name = "deviceType";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceType);
				oprot.WriteFieldEnd();
			}
			if (DeviceVersion != null && __isset.deviceVersion) {
				field.Name = "deviceVersion";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceVersion);
				oprot.WriteFieldEnd();
			}
			if (Version != null && __isset.version) {
				field.Name = "version";
				field.Type = TType.String;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Version);
				oprot.WriteFieldEnd();
			}
			if (DeviceMode != null && __isset.deviceMode) {
				field.Name = "deviceMode";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceMode);
				oprot.WriteFieldEnd();
			}
			// There is no null test here because a short cannot be null. Once ResourceVersion is
			// assigned, even to 0, it is written as a 16-bit integer under ID 8.
			if (__isset.resourceVersion) {
				field.Name = "resourceVersion";
				field.Type = TType.I16;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(ResourceVersion);
				oprot.WriteFieldEnd();
			}
			if (Device != null && __isset.device) {
				field.Name = "device";
				field.Type = TType.String;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Device);
				oprot.WriteFieldEnd();
			}
			// Field IDs jump from 9 to 100. The struct carries this ID rather than a position, so
			// changing it from 100 changes which field the receiver sees.
			if (GsId != null && __isset.gsId) {
				field.Name = "gsId";
				field.Type = TType.String;
				field.ID = 100;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GsId);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field list whatever subset was written. With no properties
			// set, the output is just the struct begin, the stop marker and the struct end.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

}
