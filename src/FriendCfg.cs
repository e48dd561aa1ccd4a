/*
 * Holds thirteen integer settings read from a Thrift protocol stream, each paired with a presence
 * flag in the nested Isset struct. Read walks the struct's fields in whatever order the stream
 * delivers them and matches each field ID against the TAG constants. It assigns each value through
 * the public property setter, so every value read also marks its flag. Fields with an unexpected
 * wire type or an unknown ID are skipped rather than rejected. On a fresh instance, the flags are
 * the only way to tell a field that never arrived from one sent as 0, since both leave the int at
 * 0.
 */
using System;

using Thrift.Protocol;

[Serializable]
public class FriendCfg : TBase {
    /// <summary>
    /// Backing fields start at 0 and change only through the matching property setter. Read never
    /// writes them directly, so the Isset flags stay in step with them.
    /// </summary>
    private int _maxGiftNumber;
    private int _danceFunc;
    private int _maxDanceNumber;
    private int _announceFunc;
    private int _maxAnnounceNumber;
    private int _friendMax;
    private int _maxVoiceCount;
    private int _maxDynamicCount;
    private int _maxVoiceCountPerDay;
    private int _maxVoiceCountPerFriendPerDay;
    private int _maxVoiceSaveDay;
    private int _maxSearchFriendCount;
    private int _maxTouchLog;

    /// <summary>
    /// Presence flags, one per backing field, all false on a new instance. A flag turns true the
    /// first time its property is set, whether by Read or by caller code, and nothing in this class
    /// clears it again.
    /// </summary>
    public Isset __isset;

    [Serializable]
    public struct Isset {
        public bool maxGiftNumber;
        public bool danceFunc;
        public bool maxDanceNumber;
        public bool announceFunc;
        public bool maxAnnounceNumber;
        public bool friendMax;
        public bool maxVoiceCount;
        public bool maxDynamicCount;
        public bool maxVoiceCountPerDay;
        public bool maxVoiceCountPerFriendPerDay;
        public bool maxVoiceSaveDay;
        public bool maxSearchFriendCount;
        public bool maxTouchLog;
    }

    /// <summary>
    /// Leaves every value at 0 and every flag false until Read or the setters fill them in.
    /// </summary>
    public FriendCfg() {
    }

    /// <summary>
    /// Every property below follows one pattern: the getter returns the backing field as is, and
    /// the setter marks the matching Isset flag before storing the value. Even assigning 0 records
    /// the field as present.
    /// </summary>
    public int MaxGiftNumber {
        get {
            return _maxGiftNumber;
        }
        set {
            __isset.maxGiftNumber = true;
            this._maxGiftNumber = value;
        }
    }

    public int DanceFunc {
        get {
            return _danceFunc;
        }
        set {
            __isset.danceFunc = true;
            this._danceFunc = value;
        }
    }

    public int MaxDanceNumber {
        get {
            return _maxDanceNumber;
        }
        set {
            __isset.maxDanceNumber = true;
            this._maxDanceNumber = value;
        }
    }

    public int AnnounceFunc {
        get {
            return _announceFunc;
        }
        set {
            __isset.announceFunc = true;
            this._announceFunc = value;
        }
    }

    public int MaxAnnounceNumber {
        get {
            return _maxAnnounceNumber;
        }
        set {
            __isset.maxAnnounceNumber = true;
            this._maxAnnounceNumber = value;
        }
    }

    public int FriendMax {
        get {
            return _friendMax;
        }
        set {
            __isset.friendMax = true;
            this._friendMax = value;
        }
    }

    public int MaxVoiceCount {
        get {
            return _maxVoiceCount;
        }
        set {
            __isset.maxVoiceCount = true;
            this._maxVoiceCount = value;
        }
    }

    public int MaxDynamicCount {
        get {
            return _maxDynamicCount;
        }
        set {
            __isset.maxDynamicCount = true;
            this._maxDynamicCount = value;
        }
    }

    public int MaxVoiceCountPerDay {
        get {
            return _maxVoiceCountPerDay;
        }
        set {
            __isset.maxVoiceCountPerDay = true;
            this._maxVoiceCountPerDay = value;
        }
    }

    public int MaxVoiceCountPerFriendPerDay {
        get {
            return _maxVoiceCountPerFriendPerDay;
        }
        set {
            __isset.maxVoiceCountPerFriendPerDay = true;
            this._maxVoiceCountPerFriendPerDay = value;
        }
    }

    public int MaxVoiceSaveDay {
        get {
            return _maxVoiceSaveDay;
        }
        set {
            __isset.maxVoiceSaveDay = true;
            this._maxVoiceSaveDay = value;
        }
    }

    public int MaxSearchFriendCount {
        get {
            return _maxSearchFriendCount;
        }
        set {
            __isset.maxSearchFriendCount = true;
            this._maxSearchFriendCount = value;
        }
    }

    public int MaxTouchLog {
        get {
            return _maxTouchLog;
        }
        set {
            __isset.maxTouchLog = true;
            this._maxTouchLog = value;
        }
    }

    /// <summary>
    /// Thrift field IDs that Read matches against TField.ID. They must equal the IDs used by
    /// whatever wrote the stream, or a value lands in the wrong property or falls into the default
    /// skip branch. For example, a field arriving with ID 6 and type I32 is stored in FriendMax.
    /// </summary>
    private const int TAG_MaxGiftNumber = 1;
    private const int TAG_DanceFunc = 2;
    private const int TAG_MaxDanceNumber = 3;
    private const int TAG_AnnounceFunc = 4;
    private const int TAG_MaxAnnounceNumber = 5;
    private const int TAG_FriendMax = 6;
    private const int TAG_MaxVoiceCount = 7;
    private const int TAG_MaxDynamicCount = 8;
    private const int TAG_MaxVoiceCountPerDay = 9;
    private const int TAG_MaxVoiceCountPerFriendPerDay = 10;
    private const int TAG_MaxVoiceSaveDay = 11;
    private const int TAG_MaxSearchFirendCount = 12;
    private const int TAG_MaxTouchLog = 13;

    /// <summary>
    /// Deserializes one struct from iprot into this instance; the protocol must be positioned at
    /// the start of the struct. Everything through the struct end is consumed, skipped fields
    /// included, so the next read on iprot starts after this struct. Values already on the instance
    /// are not reset, so on a reused instance any field missing from the stream keeps its earlier
    /// value and flag.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot) {
        TField field;
        iprot.ReadStructBegin();
        // Loops until the stream's Stop marker, because the field count is not known in advance
        // and any subset of the thirteen fields may appear, in any order.
        while (true) {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
                break;
            }
            // A field ID that appears twice is read twice, and the later value wins, since each
            // case simply assigns through the setter.
            switch (field.ID) {
                case TAG_MaxGiftNumber: {
                    // Every case checks the wire type before reading. An I32 field is read into
                    // the property, while the same ID with any other type is skipped whole,
                    // leaving the property and its flag as they were.
                    if (field.Type == TType.I32) {
                        MaxGiftNumber = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_DanceFunc: {
                    if (field.Type == TType.I32) {
                        DanceFunc = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_MaxDanceNumber: {
                    if (field.Type == TType.I32) {
                        MaxDanceNumber = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_AnnounceFunc: {
                    if (field.Type == TType.I32) {
                        AnnounceFunc = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_MaxAnnounceNumber: {
                    if (field.Type == TType.I32) {
                        MaxAnnounceNumber = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_FriendMax: {
                    if (field.Type == TType.I32) {
                        FriendMax = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_MaxVoiceCount: {
                    if (field.Type == TType.I32) {
                        MaxVoiceCount = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_MaxDynamicCount: {
                    if (field.Type == TType.I32) {
                        MaxDynamicCount = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_MaxVoiceCountPerDay: {
                    if (field.Type == TType.I32) {
                        MaxVoiceCountPerDay = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_MaxVoiceCountPerFriendPerDay: {
                    if (field.Type == TType.I32) {
                        MaxVoiceCountPerFriendPerDay = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_MaxVoiceSaveDay: {
                    if (field.Type == TType.I32) {
                        MaxVoiceSaveDay = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_MaxSearchFirendCount: {
                    if (field.Type == TType.I32) {
                        MaxSearchFriendCount = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                case TAG_MaxTouchLog: {
                    if (field.Type == TType.I32) {
                        MaxTouchLog = iprot.ReadI32();
                    } else {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                }
                    break;
                // IDs outside 1 to 13 are skipped, so extra fields in the stream do not stop the
                // remaining known fields from being read.
                default:
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // Closes each field, read or skipped, to keep the protocol's field framing balanced
            // before the next ReadFieldBegin.
            iprot.ReadFieldEnd();
        }
        // Paired with ReadStructBegin above and reached only after the Stop field.
        iprot.ReadStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
