/*
 * Sends a device name and a token as two optional Thrift string fields, ids 1 and 2. A field goes
 * out only if its setter has run and its value is not null, so either field can be left out on its
 * own.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDeviceTokenMsg : TBase
	{
		private string _deviceName;
		private string _token;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool deviceName;
			public bool token;
		}

		public string DeviceName
		{
			get
			{
				return this._deviceName;
			}
			set
			{
				this.__isset.deviceName = true;
				this._deviceName = value;
			}
		}

		public string Token
		{
			get
			{
				return this._token;
			}
			set
			{
				this.__isset.token = true;
				this._token = value;
			}
		}

		public CSDeviceTokenMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDeviceTokenMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Assigning null marks the field as set but it is still skipped here. An empty string,
			// by contrast, is written as a zero-length string.
			if (DeviceName != null && __isset.deviceName)
			{
				field.Name = "deviceName";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceName);
				oprot.WriteFieldEnd();
			}
			if (Token != null && __isset.token)
			{
				field.Name = "token";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Token);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
