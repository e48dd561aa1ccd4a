/*
 * Holds seventeen integer settings for a pass mode and loads them from a Thrift protocol stream.
 * Read loops over incoming fields until the Stop marker and matches IDs 1 through 17 to the
 * properties in declaration order. It assigns each i32 value through its setter, so the matching
 * __isset flag is raised. Fields with an unexpected type or an unknown ID are skipped in full,
 * leaving earlier values and flags untouched.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
[Serializable]
public class PassModeCfg : TBase
{
    /// <summary>
    /// Backing values start at 0 and change only through the matching setter; Read maps IDs in this
    /// order, MissionCount as 1 through MissionCountTotal as 17.
    /// </summary>
    private int _MissionCount;
    private int _MissionStarCount;
    private int _MissionMusicID;
    private int _MissionLevelID;
    private int _MissionModeID;
    private int _MissionLimitID;
    private int _MissionAwardID;
    private int _MissionNameID;
    private int _MissionNormalHP;
    private int _MissionBoxHP;
    private int _MissionNameStart;
    private int _MissionTotal;
    private int _MissionLoopStart;
    private int _MissionRushBuyID;
    private int _MissionMusicRefreshID;
    private int _MissionRushClickID;
    private int _MissionCountTotal;

	/// <summary>
	/// Leaves every value 0 and every __isset flag false; Read or the setters fill them afterward.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public PassModeCfg()
    {
    }

    public int MissionCount
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            // The getter returns the stored value without checking the flag, so callers must
            // consult __isset.MissionCount to tell an absent field from 0.
            return this._MissionCount;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            // The setter raises the flag before storing, so even an explicit 0 is recorded as
            // present.
            this.__isset.MissionCount = true;
            this._MissionCount = value;
        }
    }

    public int MissionStarCount
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionStarCount;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionStarCount = true;
            this._MissionStarCount = value;
        }
    }

    public int MissionMusicID
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionMusicID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            // Follows the same pattern as every other property here: flag and value are written
            // together, and the property offers no way back to unset.
            this.__isset.MissionMusicID = true;
            this._MissionMusicID = value;
        }
    }

    public int MissionLevelID
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionLevelID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionLevelID = true;
            this._MissionLevelID = value;
        }
    }

    public int MissionModeID
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionModeID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionModeID = true;
            this._MissionModeID = value;
        }
    }

    public int MissionLimitID
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionLimitID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionLimitID = true;
            this._MissionLimitID = value;
        }
    }

    public int MissionAwardID
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionAwardID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionAwardID = true;
            this._MissionAwardID = value;
        }
    }

    public int MissionNameID
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionNameID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionNameID = true;
            this._MissionNameID = value;
        }
    }

    public int MissionNormalHP
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionNormalHP;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionNormalHP = true;
            this._MissionNormalHP = value;
        }
    }

    public int MissionBoxHP
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionBoxHP;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionBoxHP = true;
            this._MissionBoxHP = value;
        }
    }

    public int MissionNameStart
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionNameStart;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionNameStart = true;
            this._MissionNameStart = value;
        }
    }

    public int MissionTotal
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionTotal;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionTotal = true;
            this._MissionTotal = value;
        }
    }

    public int MissionLoopStart
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionLoopStart;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionLoopStart = true;
            this._MissionLoopStart = value;
        }
    }

    public int MissionRushBuyID
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionRushBuyID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionRushBuyID = true;
            this._MissionRushBuyID = value;
        }
    }

    public int MissionMusicRefreshID
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionMusicRefreshID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionMusicRefreshID = true;
            this._MissionMusicRefreshID = value;
        }
    }

    public int MissionRushClickID
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionRushClickID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MissionRushClickID = true;
            this._MissionRushClickID = value;
        }
    }

    public int MissionCountTotal
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MissionCountTotal;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            // Flag for field 17; Read relies on this setter to mark ID 17 as present when it
            // arrives.
            this.__isset.MissionCountTotal = true;
            this._MissionCountTotal = value;
        }
    }


    /// <summary>
    /// Marked Serializable like the class, so the flags travel with the values under .NET
    /// serialization.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        /// <summary>
        /// Seventeen presence flags map one to one to the properties; a false flag with a 0 value
        /// means the field never arrived, while true with 0 means a 0 was read or assigned.
        /// </summary>
        public bool MissionCount;
        public bool MissionStarCount;
        public bool MissionMusicID;
        public bool MissionLevelID;
        public bool MissionModeID;
        public bool MissionLimitID;
        public bool MissionAwardID;
        public bool MissionNameID;
        public bool MissionNormalHP;
        public bool MissionBoxHP;
        public bool MissionNameStart;
        public bool MissionTotal;
        public bool MissionLoopStart;
        public bool MissionRushBuyID;
        public bool MissionMusicRefreshID;
        public bool MissionRushClickID;
        public bool MissionCountTotal;
    }

	/// <summary>
	/// Can be called on an object that already holds values: only fields present in the stream are
	/// overwritten, and the rest keep their earlier values and flags.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Read (TProtocol iprot)
    {
        TField field;
        // ReadStructBegin pairs with ReadStructEnd after the loop; dropping either would leave the
        // protocol's nesting state out of step for whatever reads next.
        iprot.ReadStructBegin();
        while (true)
        {
            // Each iteration consumes one field header; the loop exits only when the header type
            // is Stop.
            field = iprot.ReadFieldBegin();
            // An empty struct, with Stop first, returns with every value 0 and every flag false,
            // or unchanged if the object was filled before.
            if (field.Type == TType.Stop) { 
                break;
            }
            // Dispatch is by numeric ID alone and names on the wire are not consulted, so renaming
            // a property does not affect decoding but changing an ID does.
            switch (field.ID)
            {
                case 1:
                    // For example, a header with ID 1 and type I32 followed by 12 sets
                    // MissionCount to 12 and raises its flag; the same ID with type String is
                    // skipped and MissionCount stays as it was.
                    if (field.Type == TType.I32) {
                        MissionCount = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    // MissionStarCount is not checked against MissionCount; both are stored
                    // exactly as read.
                    if (field.Type == TType.I32) {
                        MissionStarCount = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 3:
                    if (field.Type == TType.I32) {
                        MissionMusicID = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 4:
                    // A repeated ID simply overwrites: two ID 4 fields carrying 2 and then 5 leave
                    // MissionLevelID at 5.
                    if (field.Type == TType.I32) {
                        MissionLevelID = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 5:
                    if (field.Type == TType.I32) {
                        MissionModeID = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 6:
                    if (field.Type == TType.I32) {
                        MissionLimitID = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 7:
                    // As in every case, a value of the right type goes through the property and
                    // never straight to _MissionAwardID, so the flag cannot be missed.
                    if (field.Type == TType.I32) {
                        MissionAwardID = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 8:
                    if (field.Type == TType.I32) {
                        MissionNameID = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                // MissionNormalHP and MissionBoxHP (IDs 9 and 10) are decoded like every other
                // entry with no range check, so negative or very large i32 values are stored as
                // sent.
                case 9:
                    if (field.Type == TType.I32) {
                        MissionNormalHP = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                // IDs run contiguously from 1 to 17; adding a setting needs a new case here plus a
                // backing field, a property and an Isset flag kept in step.
                case 10:
                    if (field.Type == TType.I32) {
                        MissionBoxHP = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                // MissionNameStart, MissionTotal and MissionLoopStart are independent here; Read
                // does not compare them, so for example a MissionLoopStart greater than
                // MissionTotal is stored unchanged.
                case 11:
                    if (field.Type == TType.I32) {
                        MissionNameStart = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 12:
                    // MissionTotal (ID 12) and MissionCountTotal (ID 17) are separate values with
                    // separate flags.
                    if (field.Type == TType.I32) {
                        MissionTotal = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 13:
                    if (field.Type == TType.I32) {
                        MissionLoopStart = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 14:
                    // Each else branch skips the value by its announced type, so a mistyped ID 14
                    // does not consume the next field's bytes.
                    if (field.Type == TType.I32) {
                        MissionRushBuyID = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 15:
                    if (field.Type == TType.I32) {
                        MissionMusicRefreshID = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 16:
                    if (field.Type == TType.I32) {
                        MissionRushClickID = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 17:
                    if (field.Type == TType.I32) {
                        // This is the last known ID; anything higher falls to the default case.
                        MissionCountTotal = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                // Unknown IDs are consumed with TProtocolUtil.Skip, which reads past the whole
                // value, nested or not, so the next ReadFieldBegin lands on a field header.
                default: 
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // Runs after every case, including skips, to close the field the header opened.
            iprot.ReadFieldEnd();
        }
        // Closes the struct; the object now holds every recognized i32 field, and the flags mark
        // which ones were present.
        iprot.ReadStructEnd();
    }

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Write(TProtocol oprot) {
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
