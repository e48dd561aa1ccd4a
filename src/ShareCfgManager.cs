/*
 * Holds configuration records decoded from Thrift data. Five types each carry one list of
 * picture-name strings, one carries four integer award values, and one carries six integer push
 * settings. Each type keeps its values in private fields behind properties whose setters also
 * raise a matching flag in a public __isset struct, so callers can tell a received field from one
 * left at its default. Read takes one struct from a TProtocol: it loops over field headers until a
 * Stop marker, stores each known field ID whose wire type matches, and skips everything else so
 * the stream stays aligned. Write on every type emits nothing and logs an error, so these records
 * are decoded here but not encoded.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
/// <summary>
/// 
/// 分享图片配置
/// 
/// </summary>
[Serializable]
public class RalvilorShareCfg : TBase
{
    /// <summary>
    /// Backing list for PictureNames; it stays null until field 1 is read as a list or the property
    /// is assigned, so readers must check for null before iterating.
    /// </summary>
    private List<string> _pictureNames;

    /// <summary>
    /// The getter hands back the stored list itself, not a copy, so a caller that adds to it
    /// changes this record.
    /// </summary>
    public List<string> PictureNames
    {
        get
        {
            return this._pictureNames;
        }
        set
        {
            // The flag is raised on any assignment, null included, so it records that a value was
            // assigned, not that the list has entries.
            this.__isset.pictureNames = true;
            this._pictureNames = value;
        }
    }

    /// <summary>
    /// A public struct field rather than a property, so the setters can change a flag in place; all
    /// flags start false on a new instance and nothing here clears them again.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        /// <summary>
        /// Becomes true once PictureNames is assigned through the property, including when Read
        /// meets field 1 as a list.
        /// </summary>
        public bool pictureNames;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public RalvilorShareCfg()
    {
    }

    /// <summary>
    /// Fills this instance from one struct on iprot. Nothing is cleared first, so fields missing
    /// from the stream keep whatever value and flag the instance already had; reuse an instance
    /// only if that carry-over is wanted.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot)
    {
        TField tField;
        iprot.ReadStructBegin();
        // Each pass handles one field header; the loop ends only when a Stop header is read.
        while (true)
        {
            tField = iprot.ReadFieldBegin();
            // The Stop header carries no value, so the loop exits here, before the switch and
            // before ReadFieldEnd.
            if (tField.Type == TType.Stop)
            {
                break;
            }
            switch (tField.ID)
            {
                case 1:
                    // Both the ID and the wire type must match; field 1 sent with any other type
                    // goes to Skip, leaving PictureNames and its flag unchanged.
                    if (tField.Type == TType.List)
                    {
                        // A fresh list is assigned before its elements are read, so a repeated
                        // field 1 replaces the earlier list instead of appending; e.g. field 1
                        // with ["a","b"] and then field 1 with ["c"] leaves ["c"]. A list header
                        // with count 0 gives an empty, non-null list with the flag set.
                        this.PictureNames = new List<string>();
                        TList tList = iprot.ReadListBegin();
                        // Reads exactly tList.Count strings; the element type in the list header
                        // is not checked, and every element is read as a string.
                        for (int num = 0; num < tList.Count; num++)
                        {
                            string item = null;
                            item = iprot.ReadString();
                            this.PictureNames.Add(item);
                        }
                        // ReadListEnd closes the list before ReadFieldEnd closes the field,
                        // matching the order in which they were opened.
                        iprot.ReadListEnd();
                    }
                    else
                    {
                        // Skip consumes the whole value of the unexpected type, so the next
                        // ReadFieldBegin starts on a field header.
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                default:
                    // Any ID other than 1 is consumed and dropped, so input with extra fields
                    // still decodes.
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    break;
            }
            // Runs once for each non-Stop field, after its value has been read or skipped.
            iprot.ReadFieldEnd();
        }
        // Closes the struct opened by ReadStructBegin, after the Stop header.
        iprot.ReadStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot)
    {
        // Nothing is written to oprot; the call adds an error log entry and returns normally, so a
        // caller expecting encoded output gets none.
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
[Serializable]
public class EggAwardCfg : TBase
{
    /// <summary>
    /// The four backing ints start at 0. Because 0 is also a valid wire value, the matching __isset
    /// flag is the only way to tell "sent as 0" from "not sent".
    /// </summary>
    private int _eggAwardID = 0;
    private int _eggAwardRareID = 0;
    private int _eggAwardNumber = 0;
    private int _eggAwardTime = 0;

    /// <summary>
    /// Each setter raises its own flag before storing, so assigning in code marks a field exactly
    /// as Read does.
    /// </summary>
    public int EggAwardID
    {
        get
        {
            return this._eggAwardID;
        }
        set
        {
            this.__isset.eggAwardID = true;
            this._eggAwardID = value;
        }
    }

    public int EggAwardRareID
    {
        get
        {
            return this._eggAwardRareID;
        }
        set
        {
            this.__isset.eggAwardRareID = true;
            this._eggAwardRareID = value;
        }
    }

    public int EggAwardNumber
    {
        get
        {
            return this._eggAwardNumber;
        }
        set
        {
            this.__isset.eggAwardNumber = true;
            this._eggAwardNumber = value;
        }
    }

    public int EggAwardTime
    {
        get
        {
            return this._eggAwardTime;
        }
        set
        {
            this.__isset.eggAwardTime = true;
            this._eggAwardTime = value;
        }
    }

    /// <summary>
    /// One independent flag per property; e.g. after reading a struct whose only field is 3 = 5,
    /// EggAwardNumber is 5 with eggAwardNumber true, and the other three stay 0 with their flags
    /// false.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool eggAwardID;
        public bool eggAwardRareID;
        public bool eggAwardNumber;
        public bool eggAwardTime;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EggAwardCfg()
    {
    }

    /// <summary>
    /// Field IDs map 1 to EggAwardID, 2 to EggAwardRareID, 3 to EggAwardNumber and 4 to
    /// EggAwardTime, each accepted only as I32.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot)
    {
        TField tField;
        iprot.ReadStructBegin();
        while (true)
        {
            tField = iprot.ReadFieldBegin();
            if (tField.Type == TType.Stop)
            {
                break;
            }
            switch (tField.ID)
            {
                case 1:
                    // If field 1 arrives with another type, for example I64, it is skipped and
                    // EggAwardID keeps its prior value and flag.
                    if (tField.Type == TType.I32)
                    {
                        this.EggAwardID = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                // The cases do not depend on each other, so fields may come in any order, and a
                // repeated ID overwrites the earlier value, with the last one winning.
                case 2:
                    if (tField.Type == TType.I32)
                    {
                        this.EggAwardRareID = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                case 3:
                    if (tField.Type == TType.I32)
                    {
                        this.EggAwardNumber = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                case 4:
                    if (tField.Type == TType.I32)
                    {
                        this.EggAwardTime = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                // Any ID outside 1 to 4, zero and negative IDs included, is skipped without
                // touching the flags.
                default:
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        // Returns after the Stop header; the method does not check whether all four fields were
        // present, so callers must read the flags to know.
        iprot.ReadStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot)
    {
        // As in RalvilorShareCfg, this only logs an error and writes nothing.
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
/// <summary>
/// This has the same layout and read rules as RalvilorShareCfg. PictureNames comes from field 1, is
/// null when absent, and the last occurrence wins.
/// </summary>
[Serializable]
public class EntertainFmaleShareCfg : TBase
{
    /// <summary>
    /// Stays null when field 1 is missing or arrives with a non-list type; only a list-typed field
    /// 1 replaces it.
    /// </summary>
    private List<string> _pictureNames;

    public List<string> PictureNames
    {
        get
        {
            return this._pictureNames;
        }
        set
        {
            // Raised on every assignment, so after a Read that saw field 1, the flag is true even
            // if the list it produced is empty.
            this.__isset.pictureNames = true;
            this._pictureNames = value;
        }
    }

    /// <summary>
    /// All flags start false; Read sets this one only through the PictureNames setter.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool pictureNames;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntertainFmaleShareCfg()
    {
    }

    /// <summary>
    /// The call order on iprot is ReadStructBegin, then ReadFieldBegin and ReadFieldEnd around each
    /// field, then ReadStructEnd; the reads inside must stay in that order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot)
    {
        TField tField;
        iprot.ReadStructBegin();
        while (true)
        {
            tField = iprot.ReadFieldBegin();
            if (tField.Type == TType.Stop)
            {
                break;
            }
            switch (tField.ID)
            {
                case 1:
                    if (tField.Type == TType.List)
                    {
                        // A new list replaces any earlier one, whether it came from a previous
                        // field 1 or a previous Read.
                        this.PictureNames = new List<string>();
                        TList tList = iprot.ReadListBegin();
                        for (int num = 0; num < tList.Count; num++)
                        {
                            string item = null;
                            item = iprot.ReadString();
                            this.PictureNames.Add(item);
                        }
                        iprot.ReadListEnd();
                    }
                    else
                    {
                        // A mistyped field 1 is consumed whole, so the fields after it still
                        // decode.
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                default:
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    /// <summary>
    /// Produces no output on oprot and only logs an error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
/// <summary>
/// This has the same layout and read rules as RalvilorShareCfg: a single string list in field 1,
/// null when absent.
/// </summary>
[Serializable]
public class EntertainMaleShareCfg : TBase
{
    /// <summary>
    /// Null until a list-typed field 1 is read or the property is assigned.
    /// </summary>
    private List<string> _pictureNames;

    public List<string> PictureNames
    {
        get
        {
            return this._pictureNames;
        }
        set
        {
            this.__isset.pictureNames = true;
            this._pictureNames = value;
        }
    }

    /// <summary>
    /// The flag distinguishes "never assigned" from a null or empty list, since both of those can
    /// also come from assignment.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool pictureNames;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntertainMaleShareCfg()
    {
    }

    /// <summary>
    /// Same decoding rules as the other picture-name records: field 1 must be a list of strings,
    /// and all other content is skipped.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot)
    {
        TField tField;
        iprot.ReadStructBegin();
        while (true)
        {
            tField = iprot.ReadFieldBegin();
            if (tField.Type == TType.Stop)
            {
                break;
            }
            switch (tField.ID)
            {
                case 1:
                    if (tField.Type == TType.List)
                    {
                        // With count 2, strings "x" and "y", the loop runs twice and PictureNames
                        // ends as ["x","y"] with its flag true.
                        this.PictureNames = new List<string>();
                        TList tList = iprot.ReadListBegin();
                        for (int num = 0; num < tList.Count; num++)
                        {
                            string item = null;
                            item = iprot.ReadString();
                            this.PictureNames.Add(item);
                        }
                        iprot.ReadListEnd();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                default:
                    // IDs other than 1 are dropped without side effects on this instance.
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot)
    {
        // Nothing is serialized; the call leaves only an error log entry.
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
/// <summary>
/// This has the same layout and read rules as RalvilorShareCfg: a single string list in field 1,
/// null when absent.
/// </summary>
[Serializable]
public class EntertainQRCodeFmaleShareCfg : TBase
{
    /// <summary>
    /// Null until a list-typed field 1 is read or the property is assigned.
    /// </summary>
    private List<string> _pictureNames;

    public List<string> PictureNames
    {
        get
        {
            return this._pictureNames;
        }
        set
        {
            this.__isset.pictureNames = true;
            this._pictureNames = value;
        }
    }

    /// <summary>
    /// Public so callers can test __isset.pictureNames directly after Read.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool pictureNames;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntertainQRCodeFmaleShareCfg()
    {
    }

    /// <summary>
    /// Decodes one struct; calling it twice on the same instance keeps the first list unless the
    /// second struct also carries field 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot)
    {
        TField tField;
        iprot.ReadStructBegin();
        while (true)
        {
            tField = iprot.ReadFieldBegin();
            if (tField.Type == TType.Stop)
            {
                break;
            }
            switch (tField.ID)
            {
                case 1:
                    if (tField.Type == TType.List)
                    {
                        // Allocated only when the header type is a list, so a skipped field 1
                        // never leaves a half-filled list behind.
                        this.PictureNames = new List<string>();
                        TList tList = iprot.ReadListBegin();
                        for (int num = 0; num < tList.Count; num++)
                        {
                            string item = null;
                            item = iprot.ReadString();
                            this.PictureNames.Add(item);
                        }
                        iprot.ReadListEnd();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                default:
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    break;
            }
            // Ends each field after its value has been read or skipped, so the stream sits at the
            // next field header.
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot)
    {
        // No bytes are written; an error is logged instead.
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
/// <summary>
/// This has the same layout and read rules as RalvilorShareCfg: a single string list in field 1,
/// null when absent.
/// </summary>
[Serializable]
public class EntertainQRCodeMaleShareCfg : TBase
{
    /// <summary>
    /// Null until a list-typed field 1 is read or the property is assigned.
    /// </summary>
    private List<string> _pictureNames;

    public List<string> PictureNames
    {
        get
        {
            return this._pictureNames;
        }
        set
        {
            this.__isset.pictureNames = true;
            this._pictureNames = value;
        }
    }

    /// <summary>
    /// Starts with the flag false; assigning PictureNames, even to null, sets it.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool pictureNames;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntertainQRCodeMaleShareCfg()
    {
    }

    /// <summary>
    /// Field 1 as a list of strings is the only input stored; everything else goes through Skip.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot)
    {
        TField tField;
        iprot.ReadStructBegin();
        while (true)
        {
            tField = iprot.ReadFieldBegin();
            if (tField.Type == TType.Stop)
            {
                break;
            }
            switch (tField.ID)
            {
                case 1:
                    if (tField.Type == TType.List)
                    {
                        // Replaces rather than extends the current list, so earlier contents are
                        // discarded.
                        this.PictureNames = new List<string>();
                        TList tList = iprot.ReadListBegin();
                        for (int num = 0; num < tList.Count; num++)
                        {
                            string item = null;
                            item = iprot.ReadString();
                            this.PictureNames.Add(item);
                        }
                        iprot.ReadListEnd();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                default:
                    // Unknown IDs are consumed whole to keep later headers aligned.
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot)
    {
        // Writes nothing to oprot and logs an error.
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
[Serializable]
public class EvaluationPush : TBase
{
    /// <summary>
    /// Six backing ints, all starting at 0; the __isset flags show which ones were actually
    /// received or assigned.
    /// </summary>
    private int _ID = 0;
    private int _FunctionPoint = 0;
    private int _Parameter = 0;
    private int _EverydayPush = 0;
    private int _MessageID = 0;
    private int _Switch = 0;

    /// <summary>
    /// Each of the six setters raises the flag with the same name as its property before storing
    /// the value.
    /// </summary>
    public int ID
    {
        get
        {
            return this._ID;
        }
        set
        {
            this.__isset.ID = true;
            this._ID = value;
        }
    }

    public int FunctionPoint
    {
        get
        {
            return this._FunctionPoint;
        }
        set
        {
            this.__isset.FunctionPoint = true;
            this._FunctionPoint = value;
        }
    }

    public int Parameter
    {
        get
        {
            return this._Parameter;
        }
        set
        {
            this.__isset.Parameter = true;
            this._Parameter = value;
        }
    }

    public int EverydayPush
    {
        get
        {
            return this._EverydayPush;
        }
        set
        {
            this.__isset.EverydayPush = true;
            this._EverydayPush = value;
        }
    }

    public int MessageID
    {
        get
        {
            return this._MessageID;
        }
        set
        {
            this.__isset.MessageID = true;
            this._MessageID = value;
        }
    }

    public int Switch
    {
        get
        {
            return this._Switch;
        }
        set
        {
            this.__isset.Switch = true;
            this._Switch = value;
        }
    }

    /// <summary>
    /// One flag per property, named after it; e.g. a struct carrying only field 6 = 1 leaves Switch
    /// at 1 with Switch flagged, and the five others at 0 and unflagged.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool ID;
        public bool FunctionPoint;
        public bool Parameter;
        public bool EverydayPush;
        public bool MessageID;
        public bool Switch;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EvaluationPush()
    {
    }

    /// <summary>
    /// IDs 1 to 6 map in declaration order to ID, FunctionPoint, Parameter, EverydayPush, MessageID
    /// and Switch, each accepted only as I32.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot)
    {
        TField tField;
        iprot.ReadStructBegin();
        while (true)
        {
            tField = iprot.ReadFieldBegin();
            if (tField.Type == TType.Stop)
            {
                break;
            }
            switch (tField.ID)
            {
                case 1:
                    // A field with the right ID but another wire type is skipped, and the property
                    // keeps its prior value.
                    if (tField.Type == TType.I32)
                    {
                        this.ID = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                case 2:
                    if (tField.Type == TType.I32)
                    {
                        this.FunctionPoint = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                case 3:
                    if (tField.Type == TType.I32)
                    {
                        this.Parameter = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                case 4:
                    if (tField.Type == TType.I32)
                    {
                        this.EverydayPush = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                case 5:
                    if (tField.Type == TType.I32)
                    {
                        this.MessageID = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                // Like the other cases, a repeated field 6 overwrites the earlier value.
                case 6:
                    if (tField.Type == TType.I32)
                    {
                        this.Switch = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    }
                    break;
                // IDs outside 1 to 6 are consumed and ignored.
                default:
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        // Closes the struct once the Stop header has been read; the method does not check whether
        // all six fields were present.
        iprot.ReadStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot)
    {
        // Produces no encoded output; only an error log entry results.
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
