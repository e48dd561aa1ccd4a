/*
 * Builds outgoing Thrift messages as three TBase classes. Each property stores a value and also
 * raises a flag saying it was assigned, and each Write method turns the flagged values into a
 * Thrift struct on the given protocol. Assigning a property is the only way its flag is set, and
 * Write reads the flags to choose which numbered fields to emit, so values must be assigned before
 * Write is called. In all three classes Read parses nothing and only logs an error, so instances
 * carry data outward only. CSTokenMsg has no fields and always writes an empty struct.
 */
using System;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
namespace IxbeLix 
{
    /// <summary>
    /// Login request carrying device, channel, network and token details. Each of its 24 values
    /// maps to one Thrift field with a fixed ID from 1 to 24, and Write emits them in ascending ID
    /// order.
    /// </summary>
    [Serializable]
    public class CSTokenLoginMsg : TBase
    {
        /// <summary>
        /// Backing stores for the properties below, read by Write through the getters. A value
        /// stored here directly, without going through the setter, is ignored by Write because its
        /// __isset flag stays false.
        /// </summary>
        private string _deviceId;
        private string _macId;
        private string _deviceType;
        private string _deviceVersion;
        private string _devicePlatform;
        private string _deviceModel;
        private string _version;
        private string _appChannel;
        private string _channelName;
        private string _channelPlatform;
        private string _channelUdid;
        private string _gameSession;
        private bool _isReconnect;
        private string _gsId;
        private string _networkIsp;
        private string _networkType;
        private int _deviceHeight;
        private int _deviceWidth;
        private short _rootMark;
        private string _sdkVersion;
        private string _cpid;
        private string _accessToken;
        private string _vnLoginType;
        private string _vnSocialId;

        /// <summary>
        /// Public per-field assigned flags. Being a struct field, it starts all false on
        /// construction. It can be changed from outside, e.g. msg.__isset.deviceId = false, to drop
        /// a value from the next Write without clearing the value itself.
        /// </summary>
        public Isset __isset;

        public CSTokenLoginMsg()
        {

        }

        /// <summary>
        /// Every setter follows the same pattern: mark the flag, then store the value. Assigning
        /// null still marks the flag, but Write skips string fields whose value is null, so
        /// DeviceId = null produces no field 1.
        /// </summary>
        public string DeviceId
        {
            get
            {
                return _deviceId;
            }
            set
            {
                __isset.deviceId = true;
                this._deviceId = value;
            }
        }

        public string MacId
        {
            get
            {
                return _macId;
            }
            set
            {
                __isset.macId = true;
                this._macId = value;
            }
        }

        public string DeviceType
        {
            get
            {
                return _deviceType;
            }
            set
            {
                __isset.deviceType = true;
                this._deviceType = value;
            }
        }

        public string DeviceVersion
        {
            get
            {
                return _deviceVersion;
            }
            set
            {
                __isset.deviceVersion = true;
                this._deviceVersion = value;
            }
        }

        public string DevicePlatform
        {
            get
            {
                return _devicePlatform;
            }
            set
            {
                __isset.devicePlatform = true;
                this._devicePlatform = value;
            }
        }

        public string DeviceModel
        {
            get
            {
                return _deviceModel;
            }
            set
            {
                __isset.deviceModel = true;
                this._deviceModel = value;
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                __isset.version = true;
                this._version = value;
            }
        }

        public string AppChannel
        {
            get
            {
                return _appChannel;
            }
            set
            {
                __isset.appChannel = true;
                this._appChannel = value;
            }
        }

        public string ChannelName
        {
            get
            {
                return _channelName;
            }
            set
            {
                __isset.channelName = true;
                this._channelName = value;
            }
        }

        public string ChannelPlatform
        {
            get
            {
                return _channelPlatform;
            }
            set
            {
                __isset.channelPlatform = true;
                this._channelPlatform = value;
            }
        }

        public string ChannelUdid
        {
            get
            {
                return _channelUdid;
            }
            set
            {
                __isset.channelUdid = true;
                this._channelUdid = value;
            }
        }

        public string GameSession
        {
            get
            {
                return _gameSession;
            }
            set
            {
                __isset.gameSession = true;
                this._gameSession = value;
            }
        }

        /// <summary>
        /// For this value-typed property the flag alone controls output. Leaving it untouched omits
        /// field 13 even though the getter returns false, while assigning false explicitly writes
        /// field 13 with false.
        /// </summary>
        public bool IsReconnect
        {
            get
            {
                return _isReconnect;
            }
            set
            {
                __isset.isReconnect = true;
                this._isReconnect = value;
            }
        }

        public string GsId
        {
            get
            {
                return _gsId;
            }
            set
            {
                __isset.gsId = true;
                this._gsId = value;
            }
        }

        public string NetworkIsp
        {
            get
            {
                return _networkIsp;
            }
            set
            {
                __isset.networkIsp = true;
                this._networkIsp = value;
            }
        }

        public string NetworkType
        {
            get
            {
                return _networkType;
            }
            set
            {
                __isset.networkType = true;
                this._networkType = value;
            }
        }

        /// <summary>
        /// Height and width are independent fields 17 and 18. Setting only DeviceHeight = 1920
        /// writes field 17 and omits 18, so callers that want both must assign both.
        /// </summary>
        public int DeviceHeight
        {
            get
            {
                return _deviceHeight;
            }
            set
            {
                __isset.deviceHeight = true;
                this._deviceHeight = value;
            }
        }

        public int DeviceWidth
        {
            get
            {
                return _deviceWidth;
            }
            set
            {
                __isset.deviceWidth = true;
                this._deviceWidth = value;
            }
        }

        /// <summary>
        /// Stored as a short and written with WriteI16 as field 19, so its range is -32768 to
        /// 32767. An assignment of 0 is still emitted, because the flag decides output, not the
        /// value.
        /// </summary>
        public short RootMark
        {
            get
            {
                return _rootMark;
            }
            set
            {
                __isset.rootMark = true;
                this._rootMark = value;
            }
        }

        public string SdkVersion
        {
            get
            {
                return _sdkVersion;
            }
            set
            {
                __isset.sdkVersion = true;
                this._sdkVersion = value;
            }
        }

        public string Cpid
        {
            get
            {
                return _cpid;
            }
            set
            {
                __isset.cpid = true;
                this._cpid = value;
            }
        }

        public string AccessToken
        {
            get
            {
                return _accessToken;
            }
            set
            {
                __isset.accessToken = true;
                this._accessToken = value;
            }
        }

        public string VnLoginType
        {
            get
            {
                return _vnLoginType;
            }
            set
            {
                __isset.vnLoginType = true;
                this._vnLoginType = value;
            }
        }

        public string VnSocialId
        {
            get
            {
                return _vnSocialId;
            }
            set
            {
                __isset.vnSocialId = true;
                this._vnSocialId = value;
            }
        }

        /// <summary>
        /// Consumes nothing from iprot and leaves every field and flag as it was, so an instance
        /// passed here keeps only the values assigned locally.
        /// </summary>
        public void Read(TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.") ;
        }

        /// <summary>
        /// Emits struct begin, then each flagged field in ID order, then the stop marker and struct
        /// end. The field IDs and types here must match the receiver's schema for this struct,
        /// because in Thrift's binary encodings a field is identified by its numeric ID and type,
        /// not by its name.
        /// </summary>
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSTokenLoginMsg");
            oprot.WriteStructBegin(struc);
            // A single TField is reused for every field. Each block overwrites Name, Type and ID
            // before WriteFieldBegin, so a new block must set all three or it inherits the
            // previous field's values.
            TField field = new TField();
            // String fields need both a non-null value and the flag. The null check keeps
            // WriteString from receiving null after a setter was given null.
            if (DeviceId != null && __isset.deviceId) {
                field.Name = "deviceId";
                field.Type = TType.String;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(DeviceId);
                oprot.WriteFieldEnd();
            }
            if (MacId != null && __isset.macId) {
                field.Name = "macId";
                field.Type = TType.String;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(MacId);
                oprot.WriteFieldEnd();
            }
            if (DeviceType != null && __isset.deviceType) {
                field.Name = "deviceType";
                field.Type = TType.String;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(DeviceType);
                oprot.WriteFieldEnd();
            }
            if (DeviceVersion != null && __isset.deviceVersion) {
                field.Name = "deviceVersion";
                field.Type = TType.String;
                field.ID = 4;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(DeviceVersion);
                oprot.WriteFieldEnd();
            }
            if (DevicePlatform != null && __isset.devicePlatform) {
                field.Name = "devicePlatform";
                field.Type = TType.String;
                field.ID = 5;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(DevicePlatform);
                oprot.WriteFieldEnd();
            }
            if (DeviceModel != null && __isset.deviceModel) {
                field.Name = "deviceModel";
                field.Type = TType.String;
                field.ID = 6;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(DeviceModel);
                oprot.WriteFieldEnd();
            }
            if (Version != null && __isset.version) {
                field.Name = "version";
                field.Type = TType.String;
                field.ID = 7;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(Version);
                oprot.WriteFieldEnd();
            }
            if (AppChannel != null && __isset.appChannel) {
                field.Name = "appChannel";
                field.Type = TType.String;
                field.ID = 8;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(AppChannel);
                oprot.WriteFieldEnd();
            }
            if (ChannelName != null && __isset.channelName) {
                field.Name = "channelName";
                field.Type = TType.String;
                field.ID = 9;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(ChannelName);
                oprot.WriteFieldEnd();
            }
            if (ChannelPlatform != null && __isset.channelPlatform) {
                field.Name = "channelPlatform";
                field.Type = TType.String;
                field.ID = 10;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(ChannelPlatform);
                oprot.WriteFieldEnd();
            }
            if (ChannelUdid != null && __isset.channelUdid) {
                field.Name = "channelUdid";
                field.Type = TType.String;
                field.ID = 11;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(ChannelUdid);
                oprot.WriteFieldEnd();
            }
            if (GameSession != null && __isset.gameSession) {
                field.Name = "gameSession";
                field.Type = TType.String;
                field.ID = 12;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(GameSession);
                oprot.WriteFieldEnd();
            }
            // Bool, integer and short fields check only the flag, since value types can't be null.
            if (__isset.isReconnect) {
                field.Name = "isReconnect";
                field.Type = TType.Bool;
                field.ID = 13;
                oprot.WriteFieldBegin(field);
                oprot.WriteBool(IsReconnect);
                oprot.WriteFieldEnd();
            }
            if (GsId != null && __isset.gsId) {
                field.Name = "gsId";
                field.Type = TType.String;
                field.ID = 14;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(GsId);
                oprot.WriteFieldEnd();
            }
            if (NetworkIsp != null && __isset.networkIsp) {
                field.Name = "networkIsp";
                field.Type = TType.String;
                field.ID = 15;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(NetworkIsp);
                oprot.WriteFieldEnd();
            }
            if (NetworkType != null && __isset.networkType) {
                field.Name = "networkType";
                field.Type = TType.String;
                field.ID = 16;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(NetworkType);
                oprot.WriteFieldEnd();
            }
            // Written as 32-bit integers with IDs 17 and 18. For example, DeviceWidth = 1080 alone
            // yields one I32 field with ID 18 and value 1080.
            if (__isset.deviceHeight) {
                field.Name = "deviceHeight";
                field.Type = TType.I32;
                field.ID = 17;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(DeviceHeight);
                oprot.WriteFieldEnd();
            }
            if (__isset.deviceWidth) {
                field.Name = "deviceWidth";
                field.Type = TType.I32;
                field.ID = 18;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(DeviceWidth);
                oprot.WriteFieldEnd();
            }
            // The I16 type tag here must agree with the WriteI16 call below. Writing a different
            // width under this tag would misalign every byte that follows in the struct.
            if (__isset.rootMark) {
                field.Name = "rootMark";
                field.Type = TType.I16;
                field.ID = 19;
                oprot.WriteFieldBegin(field);
                oprot.WriteI16(RootMark);
                oprot.WriteFieldEnd();
            }
            if (SdkVersion != null && __isset.sdkVersion) {
                field.Name = "sdkVersion";
                field.Type = TType.String;
                field.ID = 20;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(SdkVersion);
                oprot.WriteFieldEnd();
            }
            if (Cpid != null && __isset.cpid) {
                field.Name = "cpid";
                field.Type = TType.String;
                field.ID = 21;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(Cpid);
                oprot.WriteFieldEnd();
            }
            if (AccessToken != null && __isset.accessToken) {
                field.Name = "accessToken";
                field.Type = TType.String;
                field.ID = 22;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(AccessToken);
                oprot.WriteFieldEnd();
            }
            if (VnLoginType != null && __isset.vnLoginType) {
                field.Name = "vnLoginType";
                field.Type = TType.String;
                field.ID = 23;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(VnLoginType);
                oprot.WriteFieldEnd();
            }
            if (VnSocialId != null && __isset.vnSocialId) {
                field.Name = "vnSocialId";
                field.Type = TType.String;
                field.ID = 24;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(VnSocialId);
                oprot.WriteFieldEnd();
            }
            // The stop marker ends the field list. Without it, a reader would go on reading field
            // headers past the end of this struct.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        /// <summary>
        /// One flag per property, named after the backing field without the leading underscore.
        /// Adding a property requires a flag here, a setter that sets it, and a matching block in
        /// Write with a new unused ID.
        /// </summary>
        [Serializable]
        public struct Isset {
            public bool deviceId;
            public bool macId;
            public bool deviceType;
            public bool deviceVersion;
            public bool devicePlatform;
            public bool deviceModel;
            public bool version;
            public bool appChannel;
            public bool channelName;
            public bool channelPlatform;
            public bool channelUdid;
            public bool gameSession;
            public bool isReconnect;
            public bool gsId;
            public bool networkIsp;
            public bool networkType;
            public bool deviceHeight;
            public bool deviceWidth;
            public bool rootMark;
            public bool sdkVersion;
            public bool cpid;
            public bool accessToken;
            public bool vnLoginType;
            public bool vnSocialId;
        }
    }

    /// <summary>
    /// Message with no payload. Its wire form is only struct begin, the stop marker and struct end.
    /// </summary>
    [Serializable]
    public class CSTokenMsg : TBase 
    {
        public CSTokenMsg() {}
        
        public void Read (TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.") ;
        }
        
        /// <summary>
        /// Writes an empty struct, so every call produces the same output whatever the instance
        /// holds.
        /// </summary>
        public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSTokenMsg");
			oprot.WriteStructBegin(struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
   
    /// <summary>
    /// Single-field message carrying a 64-bit identifier as Thrift field 1 of type I64.
    /// </summary>
    [Serializable]
    public class CSTopGroundMusic : TBase
    {
        private long _musiceInstanceId;

        /// <summary>
        /// Starts false, so a freshly constructed instance writes an empty struct until
        /// MusiceInstanceId is assigned, even if it is assigned 0.
        /// </summary>
        public Isset __isset;
        
        public CSTopGroundMusic () {}
        
        public long MusiceInstanceId
        {
            get
            {
                return _musiceInstanceId;
            }
            set
            {
                __isset.musiceInstanceId = true;
                this._musiceInstanceId = value;
            }
        }

        public void Read (TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.") ;
        }
        
        /// <summary>
        /// Same shape as the login Write: one optional field gated by its flag, followed by the
        /// stop marker and struct end.
        /// </summary>
        public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSTopGroundMusic");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
            if (__isset.musiceInstanceId) {
              field.Name = "musiceInstanceId";
              field.Type = TType.I64;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI64(MusiceInstanceId);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        /// <summary>
        /// Holds the single flag that Write checks. Assigning MusiceInstanceId = 0 sets it, so
        /// field 1 is then written with the value 0.
        /// </summary>
        [Serializable]
        public struct Isset {
            public bool musiceInstanceId;
        }
    }
}
