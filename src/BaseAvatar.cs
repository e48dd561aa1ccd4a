/*
 * Holds one avatar item's configuration as a Thrift record: up to four model slots (model name,
 * material groups, attach bone name and install transform), an item attribute bitmask, and many
 * animation ids. Slot helpers map an index 0–3 onto the matching slot fields. The flag properties
 * each test one EItemAttr bit of Attribute through isAttrSet. Property setters record assignment
 * in __isset alongside the value. GetRideBoneCount computes its count once and caches it in
 * m_RideBoneCount, so install bone names should be final before its first call.
 */
using static PropsItem;
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using UnityEngine;

public partial class BaseAvatar : TBase {
    private int _nId;
    private string _szName;
    private string _szDescription;
    private string _szIcon;
    private int _eSex;
    /// <summary>
    /// Bitmask of item attributes; bit n set means the EItemAttr with value n applies.
    /// </summary>
    private int _Attribute;
    private int _ThirdType;
    private string _szModel01;
    /// <summary>
    /// Material groups for slot 1; each group supplies up to three material names that GetMaterial
    /// selects by index.
    /// </summary>
    private List<SModelMaterial> _Model_01_Material;
    private string _Model_01_Install;
    /// <summary>
    /// Position, rotation and scale applied when slot 1's model is attached; the Model_01_* vector
    /// properties read and write it.
    /// </summary>
    private SInstallTransform _Model_01_Install_Transform;
    private string _szModel02;
    private List<SModelMaterial> _Model_02_Material;
    private string _Model_02_Install;
    private SInstallTransform _Model_02_Install_Transform;
    private string _szModel03;
    private List<SModelMaterial> _Model_03_Material;
    private string _Model_03_Install;
    private SInstallTransform _Model_03_Install_Transform;
    private string _szModel04;
    private List<SModelMaterial> _Model_04_Material;
    private string _Model_04_Install;
    private SInstallTransform _Model_04_Install_Transform;
    private int _InstallStyle;
    private EAvatarParts _Part;
    private int _SpecialBoneIndex;
    private ELegModel _LegModel;
    private ELegType _LegType;
    private int _UpperValue;
    private EHeelTypes _HeelType;
    private int _ShoesHeight;
    private EAvatarExchanges _AvatarExchange;
    private int _NoExpression;
    private int _BuyLimit;
    private int _BuyFunc;
    private int _UseLimit;
    private int _UseFunc;
    private int _SendGiftFunc;
    private int _PutOnLimit;
    private int _PutOnFunc;
    private int _TakeOffLimit;
    private int _TakeOffFunc;
    private int _DIYStatus;
    private int _EvoLevelMax;
    private int _DIYGoldCost;
    private int _DIYLevel;
    private int _ExpressionAnim;
    private int _DIYItem;
    private int _DIYItemCount;
    private int _SpecilEvoID;
    private int _EvoValue;
    private int _EvoCost;
    private int _EvoAvatarNextID;
    private int _SuitGroup;
    private int _DecomposeBasicsFuncID;
    private int _DecomposeItemFuncID;
    private string _genDesc;
    private int _AvatarLoopAct;
    private int _AvatarRandomAct;
    private int _SpouseRingEffect;
    private string _SpouseRingRoot;
    
    /// <summary>
    /// Effect lists; IsHaveEffect only looks at EffectGroup, not LevelEffectGroup.
    /// </summary>
    private List<SAvatarEffect> _LevelEffectGroup;
    private List<SAvatarEffect> _EffectGroup;
    
    private int _UI_StandSingleIdle;
    private int _UI_StandSingleShow;
    private int _UI_StandDouobleSelfIdle;
    private int _UI_StandDouobleOtherIdle;
    private int _UI_StandDouobleSelfShow;
    private int _UI_StandDouobleOtherShow;
    private int _UI_StandAvatarIdle;
    private int _UI_StandAvatarShow;
    private int _UI_ExhibitSingleIdle;
    private int _UI_ExhibitDoubleSelfIdle;
    private int _UI_ExhibitDoubleOtherIdle;
    private int _UI_ExhibitAvatarIdle;
    private int _UI_ChangeClothesSingleShow;
    private int _UI_ChangeClothesDoubleSelfShow;
    private int _UI_ChangeClothesDoubleOtherShow;
    private int _UI_ChangeClothesAvatarShow;
    private int _Scene_StandSingleIdle;
    private int _Scene_StandSingleShow;
    private int _Scene_StandDoubleSelfIdle;
    private int _Scene_StandDoubleOtherIdle;
    private int _Scene_StandDoubleSelfShow;
    private int _Scene_StandDoubleOtherShow;
    private int _Scene_StandAvatarIdle;
    private int _Scene_StandAvatarShow;
    private int _Scene_MoveSingle;
    private int _Scene_MoveSingleShow;
    private int _Scene_MoveDoubleSelf;
    private int _Scene_MoveDoubleOther;
    private int _Scene_MoveDoubleSelfShow;
    private int _Scene_MoveDoubleOtherShow;
    private int _Scene_MoveAvatar;
    private int _Scene_MoveAvatarShow;
    private int _Scene_EnterSingleIdle;
    private int _Scene_EnterSingleShow;
    private int _Scene_EnterDoubleSelfIdle;
    private int _Scene_EnterDoubleOtherIdle;
    private int _Scene_EnterDoubleSelfShow;
    private int _Scene_EnterDoubleOtherShow;
    private int _Scene_EnterAvatarIdle;
    private int _Scene_EnterAvatarShow;
    private int _Scene_WinSingleIdle;
    private int _Scene_WinSingleShow;
    private int _Scene_WinDoubleSelfIdle;
    private int _Scene_WinDoubleOtherIdle;
    private int _Scene_WinDoubleSelfShow;
    private int _Scene_WinDoubleOtherShow;
    private int _Scene_WinAvatarIdle;
    private int _Scene_WinAvatarShow;
    
    /// <summary>
    /// Per-field assignment flags, set by the property setters when a value is stored.
    /// </summary>
    public Isset __isset;

    /// <summary>
    /// -1 means the ride bone count has not been computed yet; any other value is the cached result
    /// of GetRideBoneCount.
    /// </summary>
    private int m_RideBoneCount = -1;

    /// <summary>
    /// Leaves every field at its default, except m_RideBoneCount, which its initializer sets to -1.
    /// </summary>
    public BaseAvatar() : base() {
    }

    /// <summary>
    /// Maps index 0–3 to slots 1–4. Any other index, including negatives, yields an empty string,
    /// but a valid index can still return null if that slot's name was never assigned.
    /// </summary>
    public string GetModel(int iIndex)
    {
        if (iIndex == 0)
        {
            return this.szModel01;
        }
        if (iIndex == 1)
        {
            return this.szModel02;
        }
        if (iIndex == 2)
        {
            return this.szModel03;
        }
        if (iIndex == 3)
        {
            return this.szModel04;
        }
        return string.Empty;
    }

    /// <summary>
    /// Returns an empty string when the model index is outside 0–3, the slot's material list is
    /// null, or iMatGroup is negative or past the list's end. Inside a valid group, iMatIndex 0 and
    /// 1 choose Material01 and Material02, and every other value falls to Material03. For example,
    /// GetMaterial(1, 0, 7) returns Model_02_Material[0].Material03.
    /// </summary>
    public string GetMaterial(int iModelIndex, int iMatGroup, int iMatIndex)
    {
        switch(iModelIndex)
        {
        case 0:
        {
            // The group index is checked against both ends of the list, so no index exception can
            // come from this lookup.
            if (this._Model_01_Material != null && 0 <= iMatGroup && this._Model_01_Material.Count > iMatGroup)
            {
                if (iMatIndex == 0)
                {
                    return this._Model_01_Material[iMatGroup].Material01;
                }
                if (iMatIndex == 1)
                {
                    return this._Model_01_Material[iMatGroup].Material02;
                }
                return this._Model_01_Material[iMatGroup].Material03;
            }
            break;
        }
        case 1:
        {
            if (this._Model_02_Material != null && 0 <= iMatGroup && this._Model_02_Material.Count > iMatGroup)
            {
                if (iMatIndex == 0)
                {
                    return this._Model_02_Material[iMatGroup].Material01;
                }
                if (iMatIndex == 1)
                {
                    return this._Model_02_Material[iMatGroup].Material02;
                }
                return this._Model_02_Material[iMatGroup].Material03;
            }
            break;
        }
        case 2:
        {
            if (this._Model_03_Material != null && 0 <= iMatGroup && this._Model_03_Material.Count > iMatGroup)
            {
                if (iMatIndex == 0)
                {
                    return this._Model_03_Material[iMatGroup].Material01;
                }
                if (iMatIndex == 1)
                {
                    return this._Model_03_Material[iMatGroup].Material02;
                }
                return this._Model_03_Material[iMatGroup].Material03;
            }
            break;
        }
        case 3:
        {
            if (this._Model_04_Material != null && 0 <= iMatGroup && this._Model_04_Material.Count > iMatGroup)
            {
                if (iMatIndex == 0)
                {
                    return this._Model_04_Material[iMatGroup].Material01;
                }
                if (iMatIndex == 1)
                {
                    return this._Model_04_Material[iMatGroup].Material02;
                }
                return this._Model_04_Material[iMatGroup].Material03;
            }
            break;
        }
        }
        // Reached for an unknown model index or when the slot's range check fails.
        return string.Empty;
    }

    /// <summary>
    /// Tests attribute 2 through CommonHeader.IsAtrribute instead of the local isAttrSet helper.
    /// </summary>
    public bool CanFly()
    {
        return CommonHeader.IsAtrribute(this.Attribute, 2);
    }

    /// <summary>
    /// Unlike GetModel, there is no empty fallback: any index other than 0, 1 or 2, such as -1 or
    /// 9, returns slot 4's install bone.
    /// </summary>
    public string GetAttachBone(int iIndex)
    {
        if (iIndex == 0)
        {
            return this.Model_01_Install;
        }
        if (iIndex == 1)
        {
            return this.Model_02_Install;
        }
        if (iIndex == 2)
        {
            return this.Model_03_Install;
        }
        return this.Model_04_Install;
    }

    /// <summary>
    /// Counts how many of slots 2–4 name an install bone. Slot 1 is skipped because the loop starts
    /// at 1. For example, with Model_02_Install "Bip01", Model_03_Install empty and
    /// Model_04_Install "Spine", the result is 2.
    /// </summary>
    public int GetRideBoneCount()
    {
        // Computes only on the first call. Later edits to install names are not reflected unless
        // m_RideBoneCount is reset to -1.
        if (-1 == this.m_RideBoneCount)
        {
            // Starts from 0 before counting, so the -1 sentinel is never returned.
            this.m_RideBoneCount = 0;
            for (int i = 1; i < 4; ++i)
            {
                // Null and empty names both count as no bone.
                if (string.IsNullOrEmpty(this.GetAttachBone(i)))
                {
                    continue;
                }

                ++this.m_RideBoneCount;
            }
        }

        return this.m_RideBoneCount;
    }

    /// <summary>
    /// Only InstallStyle 1 counts as special; every other value, including 0, is treated as
    /// ordinary.
    /// </summary>
    public bool IsSpecialAttach()
    {
        return 1 == this.InstallStyle;
    }

    /// <summary>
    /// Returns whether the NotDel bit is set in Attribute.
    /// </summary>
    public bool CanDel
    {
        get
        {
            return this.isAttrSet(EItemAttr.NotDel);
        }
    }

    public bool CanGift
    {
        get
        {
            return this.isAttrSet(EItemAttr.Gift);
        }
    }

    public bool CanWrap
    {
        get
        {
            return this.isAttrSet(EItemAttr.Wrap);
        }
    }

    public bool CanUse
    {
        get
        {
            return this.isAttrSet(EItemAttr.CanUse);
        }
    }

    public bool CanAutoUse
    {
        get
        {
            return this.isAttrSet(EItemAttr.AutoUse);
        }
    }

    public bool CanRandGiftAutoAward
    {
        get
        {
            return this.isAttrSet(EItemAttr.RandGiftAutoAward);
        }
    }

    public bool CanUseTarget
    {
        get
        {
            return this.isAttrSet(EItemAttr.UseTarget);
        }
    }

    public bool CanBroadcast
    {
        get
        {
            return this.isAttrSet(EItemAttr.Broadcast);
        }
    }

    public bool CanLeaveMsg
    {
        get
        {
            return this.isAttrSet(EItemAttr.LeaveMsg);
        }
    }

    /// <summary>
    /// Like the other flag properties, this reads Attribute on every access, so it follows any
    /// later change to that value.
    /// </summary>
    public bool IsChip
    {
        get
        {
            return this.isAttrSet(EItemAttr.ItemChip);
        }
    }

    public bool IsGuildAvatar()
    {
        return this.isAttrSet(EItemAttr.GuildAvatar);
    }

    /// <summary>
    /// True when the avatar carries particle effects (its EffectGroup is not empty).
    /// </summary>
    public bool IsHaveEffect()
    {
        return this.EffectGroup != null && this.EffectGroup.Count > 0;
    }

    /// <summary>
    /// True when the avatar allows at least one evolution level.
    /// </summary>
    public bool IsEvolve()
    {
        return this.EvoLevelMax > 0;
    }

    /// <summary>
    /// Builds a one-bit mask from the enum value and requires that bit in Attribute. For example,
    /// an attr value of 3 gives mask 8, and with Attribute 13 (binary 1101), 13 &amp; 8 equals 8,
    /// so the result is true.
    /// </summary>
    private bool isAttrSet(EItemAttr attr)
    {
        long attrId = (long)attr;
        // The shift is done in int and then widened to long.
        long iAttr = 1 << (int)attrId;
        return (this.Attribute & iAttr) == iAttr;
    }

    /// <summary>
    /// Each setter below stores the value and sets the same-named __isset flag. The getters never
    /// check that flag, so an unassigned field reads as its default.
    /// </summary>
    public int nId
    {
        get
        {
            return this._nId;
        }
        set
        {
            // Set before the value is stored; the flag stays true even if the value later goes
            // back to the default.
            this.__isset.nId = true;
            this._nId = value;
        }
    }

    public string szName
    {
        get
        {
            return this._szName;
        }
        set
        {
            this.__isset.szName = true;
            this._szName = value;
        }
    }

    public string szDescription
    {
        get
        {
            return this._szDescription;
        }
        set
        {
            this.__isset.szDescription = true;
            this._szDescription = value;
        }
    }

    public string szIcon
    {
        get
        {
            return this._szIcon;
        }
        set
        {
            this.__isset.szIcon = true;
            this._szIcon = value;
        }
    }

    /// <summary>
    /// Stored as a plain int rather than an enum.
    /// </summary>
    public int eSex
    {
        get
        {
            return this._eSex;
        }
        set
        {
            this.__isset.eSex = true;
            this._eSex = value;
        }
    }

    public string szModel01
    {
        get
        {
            return this._szModel01;
        }
        set
        {
            this.__isset.szModel01 = true;
            this._szModel01 = value;
        }
    }

    public string szModel02
    {
        get
        {
            return this._szModel02;
        }
        set
        {
            this.__isset.szModel02 = true;
            this._szModel02 = value;
        }
    }

    public string szModel03
    {
        get
        {
            return this._szModel03;
        }
        set
        {
            this.__isset.szModel03 = true;
            this._szModel03 = value;
        }
    }

    public string szModel04
    {
        get
        {
            return this._szModel04;
        }
        set
        {
            this.__isset.szModel04 = true;
            this._szModel04 = value;
        }
    }

    /// <summary>
    /// The public name differs from the backing field: ePart stores _Part and sets __isset.Part.
    /// </summary>
    public EAvatarParts ePart
    {
        get
        {
            return this._Part;
        }
        set
        {
            this.__isset.Part = true;
            this._Part = value;
        }
    }

    /// <summary>
    /// Same pattern: eAvatarExchange stores _AvatarExchange and sets __isset.AvatarExchange.
    /// </summary>
    public EAvatarExchanges eAvatarExchange
    {
        get
        {
            return this._AvatarExchange;
        }
        set
        {
            this.__isset.AvatarExchange = true;
            this._AvatarExchange = value;
        }
    }

    /// <summary>
    /// Builds a new Vector3 from the slot 1 install transform on each read, casting each component
    /// to float. Changing the returned vector does not change the transform; assign the property to
    /// do that.
    /// </summary>
    public Vector3 Model_01_Position
    {
        get
        {
            // Reads through Model_01_Install_Transform, so a null transform makes this getter
            // throw.
            Vector3 transVal = new Vector3((float)this.Model_01_Install_Transform.PositionX, (float)this.Model_01_Install_Transform.PositionY, (float)this.Model_01_Install_Transform.PositionZ);
            return transVal;
        }
        // Writes the three components into the existing transform object rather than replacing it.
        // The transform must already be assigned, and no __isset flag is touched here.
        set
        {
            Model_01_Install_Transform.PositionX = value.x;
            Model_01_Install_Transform.PositionY = value.y;
            Model_01_Install_Transform.PositionZ = value.z;
        }
    }

    /// <summary>
    /// Same read and write pattern as Model_01_Position, applied to the rotation components.
    /// </summary>
    public Vector3 Model_01_Rotation
    {
        get
        {
            Vector3 transVal = new Vector3((float)this.Model_01_Install_Transform.RotationX, (float)this.Model_01_Install_Transform.RotationY, (float)this.Model_01_Install_Transform.RotationZ);
            return transVal;
        }
        set
        {
            Model_01_Install_Transform.RotationX = value.x;
            Model_01_Install_Transform.RotationY = value.y;
            Model_01_Install_Transform.RotationZ = value.z;
        }
    }

    /// <summary>
    /// Same pattern for scale. A transform whose scale components are zero reads as Vector3.zero,
    /// which would collapse the attached model.
    /// </summary>
    public Vector3 Model_01_Scale
    {
        get
        {
            Vector3 transVal = new Vector3((float)this.Model_01_Install_Transform.ScaleX, (float)this.Model_01_Install_Transform.ScaleY, (float)this.Model_01_Install_Transform.ScaleZ);
            return transVal;
        }
        set
        {
            Model_01_Install_Transform.ScaleX = value.x;
            Model_01_Install_Transform.ScaleY = value.y;
            Model_01_Install_Transform.ScaleZ = value.z;
        }
    }

    /// <summary>
    /// Slot 2 counterpart of Model_01_Position, backed by Model_02_Install_Transform.
    /// </summary>
    public Vector3 Model_02_Position
    {
        get
        {
            Vector3 transVal = new Vector3((float)this.Model_02_Install_Transform.PositionX, (float)this.Model_02_Install_Transform.PositionY, (float)this.Model_02_Install_Transform.PositionZ);
            return transVal;
        }
        set
        {
            Model_02_Install_Transform.PositionX = value.x;
            Model_02_Install_Transform.PositionY = value.y;
            Model_02_Install_Transform.PositionZ = value.z;
        }
    }

    /// <summary>
    /// Slot 2 rotation. It shares that transform object with Model_02_Position and Model_02_Scale,
    /// so all three must see it assigned.
    /// </summary>
    public Vector3 Model_02_Rotation
    {
        get
        {
            Vector3 transVal = new Vector3((float)this.Model_02_Install_Transform.RotationX, (float)this.Model_02_Install_Transform.RotationY, (float)this.Model_02_Install_Transform.RotationZ);
            return transVal;
        }
        set
        {
            Model_02_Install_Transform.RotationX = value.x;
            Model_02_Install_Transform.RotationY = value.y;
            Model_02_Install_Transform.RotationZ = value.z;
        }
    }

    /// <summary>
    /// Slot 2 scale, with the same null and write-through behaviour as the slot 1 scale.
    /// </summary>
    public Vector3 Model_02_Scale
    {
        get
        {
            Vector3 transVal = new Vector3((float)this.Model_02_Install_Transform.ScaleX, (float)this.Model_02_Install_Transform.ScaleY, (float)this.Model_02_Install_Transform.ScaleZ);
            return transVal;
        }
        set
        {
            Model_02_Install_Transform.ScaleX = value.x;
            Model_02_Install_Transform.ScaleY = value.y;
            Model_02_Install_Transform.ScaleZ = value.z;
        }
    }

    /// <summary>
    /// Slot 3 counterpart, backed by Model_03_Install_Transform.
    /// </summary>
    public Vector3 Model_03_Position
    {
        get
        {
            Vector3 transVal = new Vector3((float)this.Model_03_Install_Transform.PositionX, (float)this.Model_03_Install_Transform.PositionY, (float)this.Model_03_Install_Transform.PositionZ);
            return transVal;
        }
        set
        {
            Model_03_Install_Transform.PositionX = value.x;
            Model_03_Install_Transform.PositionY = value.y;
            Model_03_Install_Transform.PositionZ = value.z;
        }
    }

    /// <summary>
    /// Slot 3 rotation, converted component by component to float on every read.
    /// </summary>
    public Vector3 Model_03_Rotation
    {
        get
        {
            Vector3 transVal = new Vector3((float)this.Model_03_Install_Transform.RotationX, (float)this.Model_03_Install_Transform.RotationY, (float)this.Model_03_Install_Transform.RotationZ);
            return transVal;
        }
        set
        {
            Model_03_Install_Transform.RotationX = value.x;
            Model_03_Install_Transform.RotationY = value.y;
            Model_03_Install_Transform.RotationZ = value.z;
        }
    }

    /// <summary>
    /// Slot 3 scale. Assigning it overwrites only the three scale components and leaves position
    /// and rotation unchanged.
    /// </summary>
    public Vector3 Model_03_Scale
    {
        get
        {
            Vector3 transVal = new Vector3((float)this.Model_03_Install_Transform.ScaleX, (float)this.Model_03_Install_Transform.ScaleY, (float)this.Model_03_Install_Transform.ScaleZ);
            return transVal;
        }
        set
        {
            Model_03_Install_Transform.ScaleX = value.x;
            Model_03_Install_Transform.ScaleY = value.y;
            Model_03_Install_Transform.ScaleZ = value.z;
        }
    }
}
