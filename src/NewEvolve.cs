/*
 * Holds one evolution setting decoded from a Thrift protocol stream: seventeen integer or string
 * settings, plus a list of integers and a list of nested material records. Read walks the encoded
 * struct header by header and assigns each recognized field through its public property. Each
 * property setter also raises the matching flag in __isset. Those flags let callers tell a field
 * absent from the data (left at 0 or null, flag false) from one that was sent, even as 0.
 * NewEvolveArray calls Read once per map value on a shared stream.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Collections;
using System;
[Serializable] 
public class NewEvolve : TBase
{
    /// <summary>
    /// Backing fields start at default values (0 for ints, null for strings and lists). They change
    /// only through the matching property setters, which is also the path Read uses.
    /// </summary>
    private int _ID;
    private int _GroupID;
    private int _AvatarType;
    private int _LegType;
    private int _SuitType;
    private int _SpecilType;
    private int _Level;
    /// <summary>
    /// Null until field 8 is read as String or the property is assigned; EffectsIcon follows the
    /// same rule for field 9.
    /// </summary>
    private string _EffectsName;
    private string _EffectsIcon;
    private int _LvRatio;
    private int _EvoEssenceID;
    private int _EvoEssenceNum;
    private int _GoldRatio;
    private int _FreeDiamondRatio;
    private int _DiamondRatio;
    private int _NewFlag;
    private int _NewTime;
    /// <summary>
    /// Stays null until Read sees field 18 with list type or a caller assigns it. An empty list on
    /// the wire still yields a non-null empty list and a true flag.
    /// </summary>
    private List<int> _EffectAvatar;
    /// <summary>
    /// Same rule as EffectAvatar, for field 19; each element is a nested EvoMaterialInfo struct.
    /// </summary>
    private List<EvoMaterialInfo> _EvoMaterial;
    /// <summary>
    /// A public struct field, so its flags are stored inline in this object and callers can read or
    /// write them directly. Nothing here resets a flag once a setter has raised it.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool ID;
        public bool GroupID;
        public bool AvatarType;
        public bool LegType;
        public bool SuitType;
        public bool SpecilType;
        public bool Level;
        public bool EffectsName;
        public bool EffectsIcon;
        public bool LvRatio;
        public bool EvoEssenceID;
        public bool EvoEssenceNum;
        public bool GoldRatio;
        public bool FreeDiamondRatio;
        public bool DiamondRatio;
        public bool NewFlag;
        public bool NewTime;
        public bool EffectAvatar;
        public bool EvoMaterial;
    }
    
    /// <summary>
    /// Leaves every field at its default, so a new instance reports no field as set until Read or a
    /// setter runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public NewEvolve() {
    }
    
    #pragma warning disable 219
    /// <summary>
    /// 强化ID
    /// </summary>
    public int ID {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._ID;
        }
        // Setting any value, 0 included, raises __isset.ID, and every setter below follows the
        // same pattern. That is how a stored 0 is told apart from an absent field.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.ID = true;
            this._ID = value;
        }
    }
    
    /// <summary>
    /// 分组ID
    /// </summary>
    public int GroupID {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._GroupID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.GroupID = true;
            this._GroupID = value;
        }
    }

    public int AvatarType {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._AvatarType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.AvatarType = true;
            this._AvatarType = value;
        }
    }

    public int LegType {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._LegType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.LegType = true;
            this._LegType = value;
        }
    }

    public int SuitType {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._SuitType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.SuitType = true;
            this._SuitType = value;
        }
    }

    public int SpecilType {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._SpecilType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.SpecilType = true;
            this._SpecilType = value;
        }
    }
    
    /// <summary>
    /// 基础属性加成的目标卡片等级
    /// </summary>
    public int Level {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._Level;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.Level = true;
            this._Level = value;
        }
    }
    
    /// <summary>
    /// 特效名
    /// </summary>
    public string EffectsName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._EffectsName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.EffectsName = true;
            this._EffectsName = value;
        }
    }
    
    /// <summary>
    /// 特效图标
    /// </summary>
    public string EffectsIcon {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._EffectsIcon;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.EffectsIcon = true;
            this._EffectsIcon = value;
        }
    }
    
    /// <summary>
    /// 卡片等级影响系数
    /// </summary>
    public int LvRatio {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._LvRatio;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.LvRatio = true;
            this._LvRatio = value;
        }
    }
    
    /// <summary>
    /// 进化精华道具ID
    /// </summary>
    public int EvoEssenceID {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._EvoEssenceID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.EvoEssenceID = true;
            this._EvoEssenceID = value;
        }
    }
    
    /// <summary>
    /// 进化精华基础数量
    /// </summary>
    public int EvoEssenceNum {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._EvoEssenceNum;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.EvoEssenceNum = true;
            this._EvoEssenceNum = value;
        }
    }
    
    /// <summary>
    /// 金币基础消耗比率
    /// </summary>
    public int GoldRatio {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._GoldRatio;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.GoldRatio = true;
            this._GoldRatio = value;
        }
    }
    
    /// <summary>
    /// 免费钻石消耗基础数量
    /// </summary>
    public int FreeDiamondRatio {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._FreeDiamondRatio;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.FreeDiamondRatio = true;
            this._FreeDiamondRatio = value;
        }
    }
    
    /// <summary>
    /// 钻石基础消耗比率
    /// </summary>
    public int DiamondRatio {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._DiamondRatio;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.DiamondRatio = true;
            this._DiamondRatio = value;
        }
    }
    
    /// <summary>
    /// 新标识
    /// </summary>
    public int NewFlag {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._NewFlag;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.NewFlag = true;
            this._NewFlag = value;
        }
    }
    
    /// <summary>
    /// 标识的时间
    /// </summary>
    public int NewTime {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._NewTime;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.NewTime = true;
            this._NewTime = value;
        }
    }
    
    /// <summary>
    /// 特殊动画AVATAR
    /// </summary>
    public List<int> EffectAvatar {
        // Returns the stored list itself, so adding or removing items through it changes this
        // object without touching the flag.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._EffectAvatar;
        }
        // Stores the reference it is given; assigning null still marks the field as set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.EffectAvatar = true;
            this._EffectAvatar = value;
        }
    }
    
    /// <summary>
    /// 进化材料
    /// </summary>
    public List<EvoMaterialInfo> EvoMaterial {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return this._EvoMaterial;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            this.__isset.EvoMaterial = true;
            this._EvoMaterial = value;
        }
    }

    /// <summary>
    /// Decodes one struct from iprot, which must be positioned at this struct's start. It consumes
    /// everything up to and including the struct end, leaving the stream at whatever follows.
    /// Calling it again on a used instance keeps the old values of any fields the new data omits.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
        // Holds the current header: field.Type decides between reading and skipping, and field.ID
        // picks the target property.
        TField field;
        iprot.ReadStructBegin();
        // Fields may arrive in any order. Each iteration handles one header and its value, and
        // only the Stop marker ends the loop.
        while (true)
        {
            field = iprot.ReadFieldBegin();
            // The Stop header carries no value, so the loop exits before ReadFieldEnd.
            if (field.Type == TType.Stop)
            {
                break;
            }
            // Dispatch uses the numeric field ID, not a name: 1 to 17 hold scalars, and 18 and 19
            // hold lists. Each case also checks the wire type. For example, field 7 sent as String
            // is skipped, so Level stays 0 and __isset.Level stays false.
            switch (field.ID)
            {
            case 1:
                if (field.Type == TType.I32)
                {
                    // Assigning through the property raises the flag; if the same ID appears
                    // twice, the later value wins.
                    this.ID = iprot.ReadI32();
                }
                else
                {
                    // Skip consumes the whole value of the unexpected type, so the next
                    // ReadFieldBegin starts on a header. Reading nothing here would misalign every
                    // later field.
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 2:
                if (field.Type == TType.I32)
                {
                    this.GroupID = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 3:
                if (field.Type == TType.I32)
                {
                    this.AvatarType = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 4:
                if (field.Type == TType.I32)
                {
                    this.LegType = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 5:
                if (field.Type == TType.I32)
                {
                    this.SuitType = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 6:
                if (field.Type == TType.I32)
                {
                    this.SpecilType = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 7:
                if (field.Type == TType.I32)
                {
                    this.Level = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 8:
                // Fields 8 and 9 are the only ones expected as String; every other case up to 17
                // expects I32.
                if (field.Type == TType.String)
                {
                    this.EffectsName = iprot.ReadString();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 9:
                if (field.Type == TType.String)
                {
                    this.EffectsIcon = iprot.ReadString();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 10:
                if (field.Type == TType.I32)
                {
                    this.LvRatio = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 11:
                if (field.Type == TType.I32)
                {
                    this.EvoEssenceID = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 12:
                if (field.Type == TType.I32)
                {
                    this.EvoEssenceNum = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 13:
                if (field.Type == TType.I32)
                {
                    this.GoldRatio = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 14:
                if (field.Type == TType.I32)
                {
                    this.FreeDiamondRatio = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 15:
                if (field.Type == TType.I32)
                {
                    this.DiamondRatio = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 16:
                if (field.Type == TType.I32)
                {
                    this.NewFlag = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 17:
                if (field.Type == TType.I32)
                {
                    this.NewTime = iprot.ReadI32();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 18:
                if (field.Type == TType.List)
                {
                    // A fresh list replaces any earlier one, so a repeated field 18 keeps only the
                    // last list's elements instead of appending.
                    this.EffectAvatar = new List<int>();
                    // The list header supplies the element count, and exactly that many I32 values
                    // are then read, so a Count of 0 leaves the list empty.
                    TList avatarList = iprot.ReadListBegin();
                    for (int i = 0; i < avatarList.Count; i++)
                    {
                        int _elem = 0;
                        _elem = iprot.ReadI32();
                        this.EffectAvatar.Add(_elem);
                    }
                    // ReadListEnd pairs with ReadListBegin and must run before ReadFieldEnd to
                    // keep the protocol's nesting in step.
                    iprot.ReadListEnd();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            case 19:
                // Field 19 must be typed List. Any other type is skipped whole, and EvoMaterial
                // keeps its prior value, which is null on a fresh instance.
                if (field.Type == TType.List)
                {
                    // Same replace-not-append rule as field 18.
                    this.EvoMaterial = new List<EvoMaterialInfo>();
                    TList materialList = iprot.ReadListBegin();
                    for (int i = 0; i < materialList.Count; i++)
                    {
                        // Each element is a nested struct decoded by its own Read on the same
                        // protocol. Elements are therefore consumed in stream order and kept in
                        // that order.
                        EvoMaterialInfo material = new EvoMaterialInfo();
                        material.Read(iprot);
                        this.EvoMaterial.Add(material);
                    }
                    iprot.ReadListEnd();
                }
                else
                {
                    global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
            // Unknown IDs are skipped, so data with fields beyond those handled here still
            // decodes; those values are dropped.
            default:
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            // Runs after every handled or skipped field, to pair with its ReadFieldBegin.
            iprot.ReadFieldEnd();
        }
        // Closes the struct after Stop, leaving the stream at the next item for the caller.
        iprot.ReadStructEnd();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write (TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool NewFlatState(bool isFirst)
    {
        return false;
    }
}
