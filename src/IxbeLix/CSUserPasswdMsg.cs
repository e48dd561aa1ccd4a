/*
 * Serializes a request of eleven string fields plus a Reconnect bool and an int ResourceVersion as
 * a Thrift struct. Every setter raises its own __isset flag. Write walks the fields in id order 1
 * to 13: a string is sent only when it is flagged and non-null, and the two value-typed fields are
 * sent whenever flagged. Nothing is validated or transformed here, so strings reach WriteString
 * exactly as assigned.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSUserPasswdMsg : TBase
	{
		/// <summary>
		/// Strings default to null, so an instance with nothing assigned sends none of the eleven
		/// string fields.
		/// </summary>
		private string _fVal;
		private string _name;
		private string _passwd;
		private string _deviceId;
		private string _macId;
		private string _deviceMode;
		private string _deviceType;
		private string _deviceVersion;
		private string _device;
		private string _version;
		private string _gsId;
		/// <summary>
		/// _reconnect and _resourceVersion are value types and cannot be null. For them, the
		/// __isset flag alone decides whether they are written.
		/// </summary>
		private bool _reconnect;
		private int _resourceVersion;
		/// <summary>
		/// This field is public and mutable. Code outside the setters can change the flags
		/// directly, and Write acts on whatever they hold.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool fVal;
			public bool name;
			public bool passwd;
			public bool deviceId;
			public bool macId;
			public bool deviceMode;
			public bool deviceType;
			public bool deviceVersion;
			public bool device;
			public bool version;
			public bool gsId;
			public bool reconnect;
			public bool resourceVersion;
		}

		public string FVal
		{
			get
			{
				return this._fVal;
			}
			// Every setter in this class follows the same pattern: raise the flag first, then
			// store the value, with no check on the value.
			set
			{
				this.__isset.fVal = true;
				this._fVal = value;
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}

		public string Passwd
		{
			get
			{
				return this._passwd;
			}
			set
			{
				this.__isset.passwd = true;
				this._passwd = value;
			}
		}

		public string DeviceId
		{
			get
			{
				return this._deviceId;
			}
			set
			{
				this.__isset.deviceId = true;
				this._deviceId = value;
			}
		}

		public string MacId
		{
			get
			{
				return this._macId;
			}
			set
			{
				this.__isset.macId = true;
				this._macId = value;
			}
		}

		public string DeviceMode
		{
			get
			{
				return this._deviceMode;
			}
			set
			{
				this.__isset.deviceMode = true;
				this._deviceMode = value;
			}
		}

		public string DeviceType
		{
			get
			{
				return this._deviceType;
			}
			set
			{
				this.__isset.deviceType = true;
				this._deviceType = value;
			}
		}

		public string DeviceVersion
		{
			get
			{
				return this._deviceVersion;
			}
			set
			{
				this.__isset.deviceVersion = true;
				this._deviceVersion = value;
			}
		}

		public string Device
		{
			get
			{
				return this._device;
			}
			set
			{
				this.__isset.device = true;
				this._device = value;
			}
		}

		public string Version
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

		public string GsId
		{
			get
			{
				return this._gsId;
			}
			set
			{
				this.__isset.gsId = true;
				this._gsId = value;
			}
		}

		public bool Reconnect
		{
			get
			{
				return this._reconnect;
			}
			set
			{
				this.__isset.reconnect = true;
				this._reconnect = value;
			}
		}

		public int ResourceVersion
		{
			get
			{
				return this._resourceVersion;
			}
			set
			{
				this.__isset.resourceVersion = true;
				this._resourceVersion = value;
			}
		}

		public CSUserPasswdMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSUserPasswdMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both conditions matter. Assigning null raises the flag, so the null test is what
			// keeps WriteString from receiving null. A flagged empty string passes and is sent as
			// an empty string.
			if (FVal != null && __isset.fVal)
			{
				field.Name = "fVal";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(FVal);
				oprot.WriteFieldEnd();
			}
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			// Passwd is written exactly as held; this method does no hashing or masking.
			if (Passwd != null && __isset.passwd)
			{
				field.Name = "passwd";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Passwd);
				oprot.WriteFieldEnd();
			}
			if (DeviceId != null && __isset.deviceId)
			{
				field.Name = "deviceId";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceId);
				oprot.WriteFieldEnd();
			}
			if (MacId != null && __isset.macId)
			{
				field.Name = "macId";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(MacId);
				oprot.WriteFieldEnd();
			}
			if (DeviceMode != null && __isset.deviceMode)
			{
				field.Name = "deviceMode";
				field.Type = TType.String;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceMode);
				oprot.WriteFieldEnd();
			}
			if (DeviceType != null && __isset.deviceType)
			{
				field.Name = "deviceType";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceType);
				oprot.WriteFieldEnd();
			}
			if (DeviceVersion != null && __isset.deviceVersion)
			{
				field.Name = "deviceVersion";
				field.Type = TType.String;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceVersion);
				oprot.WriteFieldEnd();
			}
			if (Device != null && __isset.device)
			{
				field.Name = "device";
				field.Type = TType.String;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Device);
				oprot.WriteFieldEnd();
			}
			// Version (field 10) and ResourceVersion (field 13) are separate fields: one is a
			// string, the other an int.
			if (Version != null && __isset.version)
			{
				field.Name = "version";
				field.Type = TType.String;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Version);
				oprot.WriteFieldEnd();
			}
			if (GsId != null && __isset.gsId)
			{
				field.Name = "gsId";
				field.Type = TType.String;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GsId);
				oprot.WriteFieldEnd();
			}
			// An assigned false still sends field 12. Reconnect is omitted only when it was never
			// assigned.
			if (__isset.reconnect)
			{
				field.Name = "reconnect";
				field.Type = TType.Bool;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Reconnect);
				oprot.WriteFieldEnd();
			}
			// For example, setting only Name and ResourceVersion = 3 produces field 2 and then
			// field 13 with value 3, followed by the field stop.
			if (__isset.resourceVersion)
			{
				field.Name = "resourceVersion";
				field.Type = TType.I32;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ResourceVersion);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field sequence for a reader, so it is written even when
			// every field was skipped.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
