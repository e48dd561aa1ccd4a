/*
 * Holds a flat set of integer settings read from a Thrift-encoded struct, each paired with a flag
 * that records whether it has been assigned. Read walks the incoming fields and matches each field
 * ID and wire type to one property. The property setter stores the value and raises the matching
 * flag in the shared __isset struct. Fields that are absent, unknown or of the wrong wire type are
 * passed over, so their property keeps its previous value and flag. Callers read values through
 * the getters and can consult __isset to tell an explicit zero from a field that never arrived.
 */
using System;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

/// <summary>
/// Implements TBase so Thrift code can fill it from any TProtocol, and is marked Serializable; its
/// nested Isset struct is marked Serializable too, so the presence flags can travel with the
/// values.
/// </summary>
[Serializable]
public class LoverModeEffectCfg  : TBase
{
    /// <summary>
    /// Each backing field starts at 0 on construction; a 0 here means either "sent as 0" or "never
    /// set", and only the matching __isset flag tells them apart.
    /// </summary>
    private int _loverModeEffectFootRing1;
    private int _loverModeEffectFootRing2;
    private int _loverModeEffectFootRing3;
    /// <summary>
    /// The LoveBar fields are declared in order and read from consecutive wire IDs starting at 4,
    /// so declaration order, not the number in the name, fixes each field's ID.
    /// </summary>
    private int _loverModeEffectLoveBar1;
    private int _loverModeEffectLoveBar2;
    private int _loverModeEffectLoveBar3;
    private int _loverModeEffectLoveBar4;
    private int _loverModeEffectLoveBar5;
    private int _loverModeEffectLoveBar6;
    /// <summary>
    /// LoveBar7 is read from wire ID 10; the next field, LoveBar10, is read from ID 11, so the
    /// suffix and the wire ID part ways from here on.
    /// </summary>
    private int _loverModeEffectLoveBar7;
    private int _loverModeEffectLoveBar10;
    private int _loverModeEffectLoveBar11;
    private int _loverModeEffectLoveBar12;
    private int _loverModeEffectLoveBar13;
    private int _loverModeEffectLoveBar14;
    /// <summary>
    /// Fields whose names end in Time are plain ints like the rest; the code gives them no unit and
    /// does no range or ordering check, such as trigger before end.
    /// </summary>
    private int _loverModeEffectWingTriggerTime;
    private int _loverModeEffectWingEndTime;
    private int _loverModeEffectExplodeEndTime;
    /// <summary>
    /// The Couple and Love fields from here to the end keep the same one-to-one pattern of backing
    /// int, public property and Isset flag, with wire IDs 19 through 36.
    /// </summary>
    private int _loverModeEffectCoupleBegin;
    private int _loverModeEffectCoupleSelect1;
    private int _loverModeEffectCoupleSelect2;
    private int _loverModeEffectCoupleSelect3;
    private int _loverModeEffectCoupleSucceedHead;
    private int _loverModeEffectCoupleCelebrateHead;
    private int _loverModeEffectCoupleSucceed;
    private int _loverModeEffectLoveComing;
    /// <summary>
    /// Read from wire ID 27; its value is stored as-is, and nothing in this class relates it to the
    /// three CoupleSelect time fields that follow.
    /// </summary>
    private int _loverModeEffectChooseAllTime;
    private int _loverModeEffectCoupleSelect1Time;
    private int _loverModeEffectCoupleSelect2Time;
    private int _loverModeEffectCoupleSelect3Time;
    private int _loverModeEffectLoveComingTime;
    private int _loverModeEffectCoupleSucceedLight;
    private int _loverModeEffectStartCoupleShowLight;
    private int _loverModeEffectEndCoupleShowLight;
    private int _loverModeEffectShowTimeSelfGrain;
    /// <summary>
    /// Last backing field, read from wire ID 36, the highest ID Read recognises.
    /// </summary>
    private int _loverModeEffectShowTimeCoupleLight;

    /// <summary>
    /// Every property follows this shape: the getter returns the stored int without looking at
    /// __isset, so an unset property reads as 0 rather than failing.
    /// </summary>
    public int LoverModeEffectFootRing1
    {
        get
        {
            return this._loverModeEffectFootRing1;
        }
        set
        {
            // The flag is raised on every assignment, including one that writes 0 or the same
            // value again; there is no way through the property to clear it, so it can only go
            // from false to true.
            this.__isset.loverModeEffectFootRing1 = true;
            // Any int is accepted, negative values and int.MinValue included; no clamping or
            // validation happens on store.
            this._loverModeEffectFootRing1 = value;
        }
    }

    /// <summary>
    /// Read fills this from wire ID 2; assigning it directly has the same effect on the value and
    /// flag as reading it.
    /// </summary>
    public int LoverModeEffectFootRing2
    {
        get
        {
            return this._loverModeEffectFootRing2;
        }
        set
        {
            this.__isset.loverModeEffectFootRing2 = true;
            this._loverModeEffectFootRing2 = value;
        }
    }

    /// <summary>
    /// Wire ID 3; the three FootRing properties occupy IDs 1 to 3 in declaration order.
    /// </summary>
    public int LoverModeEffectFootRing3
    {
        get
        {
            return this._loverModeEffectFootRing3;
        }
        set
        {
            this.__isset.loverModeEffectFootRing3 = true;
            this._loverModeEffectFootRing3 = value;
        }
    }

    /// <summary>
    /// Wire ID 4, the first of the LoveBar group.
    /// </summary>
    public int LoverModeEffectLoveBar1
    {
        get
        {
            return this._loverModeEffectLoveBar1;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar1 = true;
            this._loverModeEffectLoveBar1 = value;
        }
    }

    public int LoverModeEffectLoveBar2
    {
        get
        {
            return this._loverModeEffectLoveBar2;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar2 = true;
            this._loverModeEffectLoveBar2 = value;
        }
    }

    /// <summary>
    /// Wire ID 6; for LoveBar1 through LoveBar7 the ID is the name's number plus 3, e.g. LoveBar3
    /// is 3 + 3 = 6.
    /// </summary>
    public int LoverModeEffectLoveBar3
    {
        get
        {
            return this._loverModeEffectLoveBar3;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar3 = true;
            this._loverModeEffectLoveBar3 = value;
        }
    }

    public int LoverModeEffectLoveBar4
    {
        get
        {
            return this._loverModeEffectLoveBar4;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar4 = true;
            this._loverModeEffectLoveBar4 = value;
        }
    }

    public int LoverModeEffectLoveBar5
    {
        get
        {
            return this._loverModeEffectLoveBar5;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar5 = true;
            this._loverModeEffectLoveBar5 = value;
        }
    }

    public int LoverModeEffectLoveBar6
    {
        get
        {
            return this._loverModeEffectLoveBar6;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar6 = true;
            this._loverModeEffectLoveBar6 = value;
        }
    }

    /// <summary>
    /// Wire ID 10, by the same plus-3 rule (7 + 3 = 10).
    /// </summary>
    public int LoverModeEffectLoveBar7
    {
        get
        {
            return this._loverModeEffectLoveBar7;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar7 = true;
            this._loverModeEffectLoveBar7 = value;
        }
    }

    /// <summary>
    /// Wire ID 11, breaking the plus-3 rule: 10 + 3 would be 13, but the switch in Read assigns ID
    /// 11 here.
    /// </summary>
    public int LoverModeEffectLoveBar10
    {
        get
        {
            return this._loverModeEffectLoveBar10;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar10 = true;
            this._loverModeEffectLoveBar10 = value;
        }
    }

    public int LoverModeEffectLoveBar11
    {
        get
        {
            return this._loverModeEffectLoveBar11;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar11 = true;
            this._loverModeEffectLoveBar11 = value;
        }
    }

    /// <summary>
    /// Wire ID 13; from LoveBar10 onward the ID is the name's number plus 1, e.g. 12 + 1 = 13.
    /// </summary>
    public int LoverModeEffectLoveBar12
    {
        get
        {
            return this._loverModeEffectLoveBar12;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar12 = true;
            this._loverModeEffectLoveBar12 = value;
        }
    }

    public int LoverModeEffectLoveBar13
    {
        get
        {
            return this._loverModeEffectLoveBar13;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar13 = true;
            this._loverModeEffectLoveBar13 = value;
        }
    }

    /// <summary>
    /// Wire ID 15, the last LoveBar; 14 + 1 = 15.
    /// </summary>
    public int LoverModeEffectLoveBar14
    {
        get
        {
            return this._loverModeEffectLoveBar14;
        }
        set
        {
            this.__isset.loverModeEffectLoveBar14 = true;
            this._loverModeEffectLoveBar14 = value;
        }
    }

    /// <summary>
    /// Wire ID 16, the first of the Wing and Explode timing values read from IDs 16 to 18.
    /// </summary>
    public int LoverModeEffectWingTriggerTime
    {
        get
        {
            return this._loverModeEffectWingTriggerTime;
        }
        set
        {
            this.__isset.loverModeEffectWingTriggerTime = true;
            this._loverModeEffectWingTriggerTime = value;
        }
    }

    public int LoverModeEffectWingEndTime
    {
        get
        {
            return this._loverModeEffectWingEndTime;
        }
        set
        {
            this.__isset.loverModeEffectWingEndTime = true;
            this._loverModeEffectWingEndTime = value;
        }
    }

    public int LoverModeEffectExplodeEndTime
    {
        get
        {
            return this._loverModeEffectExplodeEndTime;
        }
        set
        {
            this.__isset.loverModeEffectExplodeEndTime = true;
            this._loverModeEffectExplodeEndTime = value;
        }
    }

    /// <summary>
    /// Wire ID 19, opening the Couple group.
    /// </summary>
    public int LoverModeEffectCoupleBegin
    {
        get
        {
            return this._loverModeEffectCoupleBegin;
        }
        set
        {
            this.__isset.loverModeEffectCoupleBegin = true;
            this._loverModeEffectCoupleBegin = value;
        }
    }

    /// <summary>
    /// CoupleSelect1, 2 and 3 come from IDs 20 to 22, while their Time counterparts come from IDs
    /// 28 to 30, so a value and its time share no ID pattern.
    /// </summary>
    public int LoverModeEffectCoupleSelect1
    {
        get
        {
            return this._loverModeEffectCoupleSelect1;
        }
        set
        {
            this.__isset.loverModeEffectCoupleSelect1 = true;
            this._loverModeEffectCoupleSelect1 = value;
        }
    }

    public int LoverModeEffectCoupleSelect2
    {
        get
        {
            return this._loverModeEffectCoupleSelect2;
        }
        set
        {
            this.__isset.loverModeEffectCoupleSelect2 = true;
            this._loverModeEffectCoupleSelect2 = value;
        }
    }

    public int LoverModeEffectCoupleSelect3
    {
        get
        {
            return this._loverModeEffectCoupleSelect3;
        }
        set
        {
            this.__isset.loverModeEffectCoupleSelect3 = true;
            this._loverModeEffectCoupleSelect3 = value;
        }
    }

    /// <summary>
    /// Wire ID 23; the two Head properties sit at 23 and 24.
    /// </summary>
    public int LoverModeEffectCoupleSucceedHead
    {
        get
        {
            return this._loverModeEffectCoupleSucceedHead;
        }
        set
        {
            this.__isset.loverModeEffectCoupleSucceedHead = true;
            this._loverModeEffectCoupleSucceedHead = value;
        }
    }

    public int LoverModeEffectCoupleCelebrateHead
    {
        get
        {
            return this._loverModeEffectCoupleCelebrateHead;
        }
        set
        {
            this.__isset.loverModeEffectCoupleCelebrateHead = true;
            this._loverModeEffectCoupleCelebrateHead = value;
        }
    }

    public int LoverModeEffectCoupleSucceed
    {
        get
        {
            return this._loverModeEffectCoupleSucceed;
        }
        set
        {
            this.__isset.loverModeEffectCoupleSucceed = true;
            this._loverModeEffectCoupleSucceed = value;
        }
    }

    /// <summary>
    /// Wire ID 26; its time counterpart LoveComingTime is read separately from ID 31.
    /// </summary>
    public int LoverModeEffectLoveComing
    {
        get
        {
            return this._loverModeEffectLoveComing;
        }
        set
        {
            this.__isset.loverModeEffectLoveComing = true;
            this._loverModeEffectLoveComing = value;
        }
    }

    public int LoverModeEffectChooseAllTime
    {
        get
        {
            return this._loverModeEffectChooseAllTime;
        }
        set
        {
            this.__isset.loverModeEffectChooseAllTime = true;
            this._loverModeEffectChooseAllTime = value;
        }
    }

    /// <summary>
    /// Wire ID 28; like every property here it is set only if the stream carries ID 28 with an I32
    /// type.
    /// </summary>
    public int LoverModeEffectCoupleSelect1Time
    {
        get
        {
            return this._loverModeEffectCoupleSelect1Time;
        }
        set
        {
            this.__isset.loverModeEffectCoupleSelect1Time = true;
            this._loverModeEffectCoupleSelect1Time = value;
        }
    }

    public int LoverModeEffectCoupleSelect2Time
    {
        get
        {
            return this._loverModeEffectCoupleSelect2Time;
        }
        set
        {
            this.__isset.loverModeEffectCoupleSelect2Time = true;
            this._loverModeEffectCoupleSelect2Time = value;
        }
    }

    public int LoverModeEffectCoupleSelect3Time
    {
        get
        {
            return this._loverModeEffectCoupleSelect3Time;
        }
        set
        {
            this.__isset.loverModeEffectCoupleSelect3Time = true;
            this._loverModeEffectCoupleSelect3Time = value;
        }
    }

    /// <summary>
    /// Wire ID 31.
    /// </summary>
    public int LoverModeEffectLoveComingTime
    {
        get
        {
            return this._loverModeEffectLoveComingTime;
        }
        set
        {
            this.__isset.loverModeEffectLoveComingTime = true;
            this._loverModeEffectLoveComingTime = value;
        }
    }

    /// <summary>
    /// Wire ID 32, first of the Light properties read from IDs 32 to 34.
    /// </summary>
    public int LoverModeEffectCoupleSucceedLight
    {
        get
        {
            return this._loverModeEffectCoupleSucceedLight;
        }
        set
        {
            this.__isset.loverModeEffectCoupleSucceedLight = true;
            this._loverModeEffectCoupleSucceedLight = value;
        }
    }

    public int LoverModeEffectStartCoupleShowLight
    {
        get
        {
            return this._loverModeEffectStartCoupleShowLight;
        }
        set
        {
            this.__isset.loverModeEffectStartCoupleShowLight = true;
            this._loverModeEffectStartCoupleShowLight = value;
        }
    }

    public int LoverModeEffectEndCoupleShowLight
    {
        get
        {
            return this._loverModeEffectEndCoupleShowLight;
        }
        set
        {
            this.__isset.loverModeEffectEndCoupleShowLight = true;
            this._loverModeEffectEndCoupleShowLight = value;
        }
    }

    /// <summary>
    /// Wire ID 35.
    /// </summary>
    public int LoverModeEffectShowTimeSelfGrain
    {
        get
        {
            return this._loverModeEffectShowTimeSelfGrain;
        }
        set
        {
            this.__isset.loverModeEffectShowTimeSelfGrain = true;
            this._loverModeEffectShowTimeSelfGrain = value;
        }
    }

    /// <summary>
    /// Wire ID 36, the last case in Read; any higher ID in the stream falls to the default branch
    /// and is skipped.
    /// </summary>
    public int LoverModeEffectShowTimeCoupleLight
    {
        get
        {
            return this._loverModeEffectShowTimeCoupleLight;
        }
        set
        {
            this.__isset.loverModeEffectShowTimeCoupleLight = true;
            this._loverModeEffectShowTimeCoupleLight = value;
        }
    }

    /// <summary>
    /// Public field of struct type, so the setters' writes like this.__isset.x = true change the
    /// object's own flags in place; copying __isset into a local and changing that copy leaves the
    /// object untouched.
    /// </summary>
    public LoverModeEffectCfg.Isset __isset;

    /// <summary>
    /// One bool per backing int, all false in a new instance, so a freshly built object reports
    /// every property as unset.
    /// </summary>
    [Serializable]
    public struct Isset
    {
        /// <summary>
        /// Raised by the FootRing1 setter, whether the call comes from user code or from Read
        /// handling wire ID 1.
        /// </summary>
        public bool loverModeEffectFootRing1;
        public bool loverModeEffectFootRing2;
        public bool loverModeEffectFootRing3;
        public bool loverModeEffectLoveBar1;
        public bool loverModeEffectLoveBar2;
        public bool loverModeEffectLoveBar3;
        public bool loverModeEffectLoveBar4;
        public bool loverModeEffectLoveBar5;
        public bool loverModeEffectLoveBar6;
        public bool loverModeEffectLoveBar7;
        /// <summary>
        /// Tracks LoveBar10, which is read from wire ID 11, not ID 10.
        /// </summary>
        public bool loverModeEffectLoveBar10;
        public bool loverModeEffectLoveBar11;
        public bool loverModeEffectLoveBar12;
        public bool loverModeEffectLoveBar13;
        public bool loverModeEffectLoveBar14;
        public bool loverModeEffectWingTriggerTime;
        public bool loverModeEffectWingEndTime;
        public bool loverModeEffectExplodeEndTime;
        public bool loverModeEffectCoupleBegin;
        public bool loverModeEffectCoupleSelect1;
        public bool loverModeEffectCoupleSelect2;
        public bool loverModeEffectCoupleSelect3;
        public bool loverModeEffectCoupleSucceedHead;
        public bool loverModeEffectCoupleCelebrateHead;
        public bool loverModeEffectCoupleSucceed;
        public bool loverModeEffectLoveComing;
        public bool loverModeEffectChooseAllTime;
        public bool loverModeEffectCoupleSelect1Time;
        public bool loverModeEffectCoupleSelect2Time;
        public bool loverModeEffectCoupleSelect3Time;
        public bool loverModeEffectLoveComingTime;
        public bool loverModeEffectCoupleSucceedLight;
        public bool loverModeEffectStartCoupleShowLight;
        public bool loverModeEffectEndCoupleShowLight;
        public bool loverModeEffectShowTimeSelfGrain;
        /// <summary>
        /// Tracks the last property, read from wire ID 36; the flag order here mirrors the backing
        /// field order.
        /// </summary>
        public bool loverModeEffectShowTimeCoupleLight;
    }

    /// <summary>
    /// Reads one struct from iprot into this object. Fields not present in the stream are left as
    /// they were, and no reset happens first, so reading into a reused instance keeps earlier
    /// values and flags for any ID the new data omits. Example: a stream carrying only ID 5 as I32
    /// 300 sets LoveBar2 to 300 and its flag, and changes nothing else.
    /// </summary>
    public void Read(TProtocol iprot)
    {
        // Must come before the field loop so the protocol steps inside the struct; ReadStructEnd
        // at the end closes it.
        iprot.ReadStructBegin();
        while (true)
        {
            // Each pass yields the next field header, made of a wire type and a numeric ID; the
            // value itself is read or skipped below.
            TField field = iprot.ReadFieldBegin();
            // A Stop-type header marks the end of the struct's fields and is the loop's only exit;
            // any exception thrown by the protocol propagates out of Read.
            if (field.Type == TType.Stop)
                break;
            // Dispatch is by numeric ID; the same ID showing up twice is handled twice, so the
            // later value overwrites the earlier one.
            switch (field.ID)
            {
                case 1:
                    // The value is taken only when the wire type is I32; a mismatch such as a
                    // String sent under ID 1 is skipped whole, leaving the property and its flag
                    // unchanged.
                    if (field.Type == TType.I32)
                    {
                        // Goes through the property setter rather than the backing field, which is
                        // what raises the Isset flag for values read from the stream.
                        this.LoverModeEffectFootRing1 = iprot.ReadI32();
                        break;
                    }
                    // Skip consumes the whole value of the given wire type, so the stream stays
                    // aligned and the next ReadFieldBegin sees a real header.
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 2:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectFootRing2 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 3:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectFootRing3 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                // IDs 4 through 10 map to LoveBar1 through LoveBar7 in order.
                case 4:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar1 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 5:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar2 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 6:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar3 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 7:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar4 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 8:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar5 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 9:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar6 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 10:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar7 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                // ID 11 maps to LoveBar10; IDs 11 through 15 fill LoveBar10 through LoveBar14.
                case 11:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar10 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 12:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar11 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 13:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar12 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 14:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar13 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 15:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveBar14 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                // IDs 16 through 18 fill the three Wing and Explode timing properties.
                case 16:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectWingTriggerTime = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 17:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectWingEndTime = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 18:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectExplodeEndTime = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 19:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleBegin = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                // IDs 20 to 22 fill the CoupleSelect values; their Time fields come later at 28 to
                // 30.
                case 20:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleSelect1 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 21:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleSelect2 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 22:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleSelect3 = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 23:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleSucceedHead = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 24:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleCelebrateHead = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 25:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleSucceed = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 26:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveComing = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                // ID 27 fills ChooseAllTime; like every other case it needs an I32 type.
                case 27:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectChooseAllTime = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 28:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleSelect1Time = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 29:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleSelect2Time = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 30:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleSelect3Time = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 31:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectLoveComingTime = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 32:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectCoupleSucceedLight = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 33:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectStartCoupleShowLight = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 34:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectEndCoupleShowLight = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 35:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectShowTimeSelfGrain = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                // Last recognised ID.
                case 36:
                    if (field.Type == TType.I32)
                    {
                        this.LoverModeEffectShowTimeCoupleLight = iprot.ReadI32();
                        break;
                    }
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
                // Any ID outside 1 to 36, including 0 or a negative value, is skipped, so data
                // carrying extra fields still reads without error.
                default:
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // Closes the current field header whether its value was read or skipped; each loop
            // pass opens and closes exactly one field before the next check for Stop.
            iprot.ReadFieldEnd();
        }
        // Runs only after the Stop header ends the loop, matching the ReadStructBegin call at the
        // top.
        iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot)
    {
        ClientLog.Instance.LogError((object) "This function is deleted.");
    }
}
