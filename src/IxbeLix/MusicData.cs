/*
 * Holds outgoing message types and serializes each one into a Thrift protocol stream. Each class
 * keeps its values in private fields behind properties, and every setter also raises a matching
 * flag in the public `__isset` struct. `Write` turns those flags into output: it emits a field
 * only when its flag is true and, for reference types, when the value is not null. Fields are
 * written in ascending field-ID order, followed by a stop marker and the struct end. Callers set
 * the properties first and then hand a protocol to `Write`.
 */
using System;
using Thrift;
using Thrift.Collections;
using System.Collections.Generic;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix {
  [Serializable]
  public class CSAgentUserLoginMsg : TBase
  {
    /// <summary>
    /// The backing fields start as null (or zero for the short). Only the `__isset` flags decide
    /// whether a value reaches the wire, so assigning a field directly instead of through its
    /// property leaves it unsent.
    /// </summary>
    private string _deviceId;
    private string _macId;
    private string _deviceType;
    private string _deviceVersion;
    private string _version;
    private string _deviceMode;
    /// <summary>
    /// A nested struct. `Write` serializes it by calling its own `Write`, so its field layout comes
    /// from that type rather than from this class.
    /// </summary>
    private AgentDranetecLoginParam _dranetecParam;
    private string _fVal;
    private short _resourceVersion;
    private string _device;
    private string _gsId;

    public string DeviceId
    {
      get
      {
        return _deviceId;
      }
      set
      {
        // Setting the property always raises the flag, even when the value is null. For example,
        // `DeviceId = null` marks the field as set, but `Write` still skips it because of the null
        // check.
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

    public string DeviceMode
    {
      get
      {
        return _deviceMode;
      }
      set
      {
        __isset.deviceMode = true;
        this._deviceMode = value;
      }
    }

    public AgentDranetecLoginParam DranetecParam
    {
      get
      {
        return _dranetecParam;
      }
      set
      {
        __isset.dranetecParam = true;
        this._dranetecParam = value;
      }
    }

    public string FVal
    {
      get
      {
        return _fVal;
      }
      set
      {
        __isset.fVal = true;
        this._fVal = value;
      }
    }

    /// <summary>
    /// A value type whose default is 0. `Write` checks only the flag, so a fresh instance omits it,
    /// while an explicit `ResourceVersion = 0` sends a 0.
    /// </summary>
    public short ResourceVersion
    {
      get
      {
        return _resourceVersion;
      }
      set
      {
        __isset.resourceVersion = true;
        this._resourceVersion = value;
      }
    }

    public string Device
    {
      get
      {
        return _device;
      }
      set
      {
        __isset.device = true;
        this._device = value;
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


    /// <summary>
    /// A public mutable struct, all false on a new instance. Clearing a flag by hand suppresses
    /// that field in the next `Write` without touching the stored value.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool deviceId;
      public bool macId;
      public bool deviceType;
      public bool deviceVersion;
      public bool version;
      public bool deviceMode;
      public bool dranetecParam;
      public bool fVal;
      public bool resourceVersion;
      public bool device;
      public bool gsId;
    }

    public void Read (TProtocol iprot) {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    /// <summary>
    /// The numeric IDs (1–7, then 30, 31, 32 and 100) identify each field to the receiver. Changing
    /// an ID or a declared type breaks compatibility even when the name stays the same. The gaps
    /// between IDs are harmless.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSAgentUserLoginMsg");
      oprot.WriteStructBegin(struc);
      // One `TField` instance is reused for every field. Each block overwrites `Name`, `Type` and
      // `ID` before calling `WriteFieldBegin`, so a new block must set all three or it inherits
      // stale values from the previous one.
      TField field = new TField();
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
      if (Version != null && __isset.version) {
        field.Name = "version";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Version);
        oprot.WriteFieldEnd();
      }
      if (DeviceMode != null && __isset.deviceMode) {
        field.Name = "deviceMode";
        field.Type = TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(DeviceMode);
        oprot.WriteFieldEnd();
      }
      // The nested struct writes its own struct begin, fields, stop marker and struct end between
      // this field's begin and end calls.
      if (DranetecParam != null && __isset.dranetecParam) {
        field.Name = "dranetecParam";
        field.Type = TType.Struct;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        DranetecParam.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (FVal != null && __isset.fVal) {
        field.Name = "fVal";
        field.Type = TType.String;
        field.ID = 30;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(FVal);
        oprot.WriteFieldEnd();
      }
      // There is no null check here because a short cannot be null; the flag alone gates the
      // field.
      if (__isset.resourceVersion) {
        field.Name = "resourceVersion";
        field.Type = TType.I16;
        field.ID = 31;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(ResourceVersion);
        oprot.WriteFieldEnd();
      }
      if (Device != null && __isset.device) {
        field.Name = "device";
        field.Type = TType.String;
        field.ID = 32;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Device);
        oprot.WriteFieldEnd();
      }
      if (GsId != null && __isset.gsId) {
        field.Name = "gsId";
        field.Type = TType.String;
        field.ID = 100;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(GsId);
        oprot.WriteFieldEnd();
      }
      // The stop marker is what tells a reader the field list has ended. It is written even when
      // no flag is set, so an empty message consists of the struct wrapper and this marker.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  [Serializable]
  public class CSAgreeJoinGuildMsg : TBase
  {
    /// <summary>
    /// Both fields are value types, so `Write` gates each of them on its flag alone.
    /// </summary>
    private long _guildId;
    private byte _agreeType;

    public long GuildId
    {
      get
      {
        return _guildId;
      }
      set
      {
        __isset.guildId = true;
        this._guildId = value;
      }
    }

    public byte AgreeType
    {
      get
      {
        return _agreeType;
      }
      set
      {
        __isset.agreeType = true;
        this._agreeType = value;
      }
    }


    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool guildId;
      public bool agreeType;
    }

    public void Read (TProtocol iprot) {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSAgreeJoinGuildMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A guild ID of 0 is still sent if it was assigned through the property, because only the
      // flag is tested.
      if (__isset.guildId) {
        field.Name = "guildId";
        field.Type = TType.I64;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(GuildId);
        oprot.WriteFieldEnd();
      }
      // `AgreeType` goes out as a single byte with type `Byte` under ID 2.
      if (__isset.agreeType) {
        field.Name = "agreeType";
        field.Type = TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(AgreeType);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  [Serializable]
  public class CSAllowJoinGuildMsg : TBase
  {
    /// <summary>
    /// An unassigned instance writes no field at all, only the stop marker.
    /// </summary>
    private long _allowCharId;

    public long AllowCharId
    {
      get
      {
        return _allowCharId;
      }
      set
      {
        __isset.allowCharId = true;
        this._allowCharId = value;
      }
    }


    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool allowCharId;
    }

    public void Read (TProtocol iprot) {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSAllowJoinGuildMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // The value is sent as a 64-bit integer, matching the `long` property.
      if (__isset.allowCharId) {
        field.Name = "allowCharId";
        field.Type = TType.I64;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(AllowCharId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  [Serializable]
  public class CSAnnounceSpecialVal : TBase
  {
    /// <summary>
    /// This short is written as `I16`. Its range is -32768 to 32767, so callers cannot send larger
    /// numbers through it.
    /// </summary>
    private short _specialVal;

    public short SpecialVal
    {
      get
      {
        return _specialVal;
      }
      set
      {
        __isset.specialVal = true;
        this._specialVal = value;
      }
    }


    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool specialVal;
    }

    public void Read (TProtocol iprot) {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSAnnounceSpecialVal");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // The flag alone gates the field, so an explicitly set 0 is sent while an untouched instance
      // sends nothing.
      if (__isset.specialVal) {
        field.Name = "specialVal";
        field.Type = TType.I16;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(SpecialVal);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  [Serializable]
  public class CSAppStoreRateMsg : TBase
  {
    private string _version;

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


    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool version;
    }

    public void Read (TProtocol iprot) {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSAppStoreRateMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // Both the null check and the flag must pass for the field to be written. An empty string
      // passes the null check and is written.
      if (Version != null && __isset.version) {
        field.Name = "version";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Version);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  [Serializable]
  public class CSApplyFashionInfo : TBase
  {
    private int _fashionId;

    public int FashionId
    {
      get
      {
        return _fashionId;
      }
      set
      {
        __isset.fashionId = true;
        this._fashionId = value;
      }
    }


    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool fashionId;
    }

    public void Read (TProtocol iprot) {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSApplyFashionInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // `FashionId` goes out as a 32-bit integer under ID 1 whenever its setter has run.
      if (__isset.fashionId) {
        field.Name = "fashionId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(FashionId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  [Serializable]
  public class CSApplyUnlockMusicMsg : TBase
  {
    /// <summary>
    /// The list reference is stored as given, not copied, so later changes the caller makes to the
    /// same list show up in the next `Write`.
    /// </summary>
    private List<short> _musices;
    private UnlockType _unlockType;

    public List<short> Musices
    {
      get
      {
        return _musices;
      }
      set
      {
        __isset.musices = true;
        this._musices = value;
      }
    }

    public UnlockType UnlockType
    {
      get
      {
        return _unlockType;
      }
      set
      {
        __isset.unlockType = true;
        this._unlockType = value;
      }
    }


    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool musices;
      public bool unlockType;
    }

    public void Read (TProtocol iprot) {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSApplyUnlockMusicMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null list is skipped entirely. An empty list is still written, as a list header with
      // count 0 and no elements.
      if (Musices != null && __isset.musices) {
        field.Name = "musices";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        // The header records the element type and `Musices.Count` up front, and the loop must
        // write exactly that many values. Changing the list during `Write` makes `foreach` throw
        // an `InvalidOperationException`.
        oprot.WriteListBegin(new TList(TType.I16, Musices.Count));
        // Elements are written in list order, each as a 16-bit value. For example, [3, 7] becomes
        // a header with count 2, then 3, then 7.
        foreach (short _iter0 in Musices)
        {
          oprot.WriteI16(_iter0);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // An enum is a value type, so only the flag is tested. An unassigned instance omits the
      // field even though its default numeric value is 0.
      if (__isset.unlockType) {
        field.Name = "unlockType";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        // The enum is sent as its underlying integer. Renumbering `UnlockType` members therefore
        // changes what the receiver sees.
        oprot.WriteI32((int)UnlockType);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
