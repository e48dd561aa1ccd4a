/*
 * Serializes a request of ten optional fields into a Thrift struct: nine strings plus one nested
 * struct. Each property setter stores its value and raises its own __isset flag. Write visits the
 * fields in ID order from 1 to 10 and emits each one only when it is both flagged and non-null.
 * Fields left unassigned, or assigned null, are absent from the output. The nested struct
 * serializes itself between this struct's field begin and field end calls.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRalvilorUserLoginMsg : TBase
	{
		private string _deviceId;
		private string _macId;
		private string _deviceType;
		private string _deviceModel;
		private string _deviceVersion;
		private string _version;
		private string _fVal;
		private string _devicePlatform;
		private string _gsId;
		private ChannelRalvilorLoginParam _ralvilorLoginParam;
		/// <summary>
		/// Public, so the flags can be changed directly from outside. Write reads them together
		/// with the null checks below to decide which fields go out.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool deviceId;
			public bool macId;
			public bool deviceType;
			public bool deviceModel;
			public bool deviceVersion;
			public bool version;
			public bool fVal;
			public bool devicePlatform;
			public bool gsId;
			public bool ralvilorLoginParam;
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

		public string DeviceModel
		{
			get
			{
				return this._deviceModel;
			}
			set
			{
				this.__isset.deviceModel = true;
				this._deviceModel = value;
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

		public string FVal
		{
			get
			{
				return this._fVal;
			}
			set
			{
				this.__isset.fVal = true;
				this._fVal = value;
			}
		}

		public string DevicePlatform
		{
			get
			{
				return this._devicePlatform;
			}
			set
			{
				this.__isset.devicePlatform = true;
				this._devicePlatform = value;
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

		public ChannelRalvilorLoginParam RalvilorLoginParam
		{
			get
			{
				return this._ralvilorLoginParam;
			}
			set
			{
				this.__isset.ralvilorLoginParam = true;
				this._ralvilorLoginParam = value;
			}
		}

		public CSRalvilorUserLoginMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSRalvilorUserLoginMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Strings need both checks, because the setter raises the flag for null too. A null
			// assigned through the property is flagged but skipped here.
			if (DeviceId != null && __isset.deviceId)
			{
				field.Name = "deviceId";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceId);
				oprot.WriteFieldEnd();
			}
			if (MacId != null && __isset.macId)
			{
				field.Name = "macId";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(MacId);
				oprot.WriteFieldEnd();
			}
			if (DeviceType != null && __isset.deviceType)
			{
				field.Name = "deviceType";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceType);
				oprot.WriteFieldEnd();
			}
			if (DeviceModel != null && __isset.deviceModel)
			{
				field.Name = "deviceModel";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceModel);
				oprot.WriteFieldEnd();
			}
			if (DeviceVersion != null && __isset.deviceVersion)
			{
				field.Name = "deviceVersion";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceVersion);
				oprot.WriteFieldEnd();
			}
			if (Version != null && __isset.version)
			{
				field.Name = "version";
				field.Type = TType.String;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Version);
				oprot.WriteFieldEnd();
			}
			// Like the other string fields, FVal is written with WriteString, here as field 7. The
			// name sits only in the TField; binary Thrift protocols send just the ID and type for
			// each field.
			if (FVal != null && __isset.fVal)
			{
				field.Name = "fVal";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(FVal);
				oprot.WriteFieldEnd();
			}
			if (DevicePlatform != null && __isset.devicePlatform)
			{
				field.Name = "devicePlatform";
				field.Type = TType.String;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DevicePlatform);
				oprot.WriteFieldEnd();
			}
			if (GsId != null && __isset.gsId)
			{
				field.Name = "gsId";
				field.Type = TType.String;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GsId);
				oprot.WriteFieldEnd();
			}
			// The nested struct is field 10. Its own Write has to produce a complete struct,
			// including its stop marker, before WriteFieldEnd closes this field.
			if (RalvilorLoginParam != null && __isset.ralvilorLoginParam)
			{
				field.Name = "ralvilorLoginParam";
				field.Type = TType.Struct;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				RalvilorLoginParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// The stop marker closes the field list. For example, setting only DeviceId and
			// Version produces fields 1 and 6, then this marker.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
