/*
 * Holds player profile values, a per-style decal table, limits and prices derived from the
 * optional m_vipRight data with config fallbacks, and helpers that recolor avatar materials and
 * attached particles and manage the shadow and input-result effect objects. Most limit getters
 * start from a default or config value and switch to the m_vipRight value only when that object
 * exists and the value is nonzero. Recoloring goes from an avatar id through DataLoader to the
 * player aspect for that part, then through GetMaterialInst for each material name. The shadow and
 * input-result setters destroy any earlier instance before creating a new one, so each exists at
 * most once per player.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class DancePlayer : MonoBehaviour
{
    public int Largess
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_iLargess;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Negative amounts are stored as 0, so -5 becomes 0 while 0 and positive values are
            // kept unchanged.
            m_iLargess = (value >= 0) ? (value) : 0;
        }
    }

    public IxbeLix.Constellation Constellation
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_eConstellation;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_eConstellation = value;
        }
    }

    public IxbeLix.LuckDay LuckDay
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_eLuckDay;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_eLuckDay = value;
        }
    }

    public byte PlayerSex
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_Sex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_Sex = value;
        }
    }

    //是否是男的
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsMale()
    {
        // Only a sex byte of 0 counts as male; every other byte value returns false.
        return 0 == PlayerSex;
    }

    public string HeadIconId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_headIconId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_headIconId = value;
        }
    }

    //皮肤颜色
    public Color SkinColor
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_SkinColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_SkinColor = value;
        }
    }

    /// <summary>
    /// Unpacks a 32-bit int with red in the lowest byte, then green, blue and alpha in the top
    /// byte, scaling each byte from 0..255 to 0..1. For example 0xFF0000FF gives r=1, g=0, b=0,
    /// a=1. Masking with 0xff after each shift keeps a negative int from spreading sign bits into
    /// the channel.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Color GetSkinColorFromInt(int iCol)
    {
        float kScale = 1.0f / 255.0f;
        Color kRet = Color.black;
        kRet.a = kScale * ((iCol >> 24) & 0xff);
        kRet.b = kScale * ((iCol >> 16) & 0xff);
        kRet.g = kScale * ((iCol >> 8) & 0xff);
        kRet.r = kScale * ((iCol) & 0xff);
        return kRet;
    }

    /// <summary>
    /// Returns the stored dictionary itself rather than a copy, so callers that edit it change this
    /// player's decals.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Dictionary<byte, int> GetVipDecal()
    {
        return m_dicVipDecal;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetVipDecal(IxbeLix.FashionSubType eStyle)
    {
        // A missing table or missing key both read as decal id 0.
        if (null == m_dicVipDecal
           || !m_dicVipDecal.ContainsKey((byte)eStyle))
        {
            return 0;
        }

        return m_dicVipDecal[(byte)eStyle];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetVipDecal(int eStyle)
    {
        // The int is cast to byte for the key, so in the default unchecked context values above
        // 255 wrap; 257 reads key 1.
        if (null == m_dicVipDecal
           || !m_dicVipDecal.ContainsKey((byte)eStyle))
        {
            return 0;
        }

        return m_dicVipDecal[(byte)eStyle];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetVipDecal(IxbeLix.FashionSubType eStyle, int iId)
    {
        // The table is never created here, so setting a decal has no effect until the dictionary
        // exists.
        if (null == m_dicVipDecal)
        {
            return;
        }

        if (m_dicVipDecal.ContainsKey((byte)eStyle))
        {
            m_dicVipDecal[(byte)eStyle] = iId;
            return;
        }

        m_dicVipDecal.Add((byte)eStyle, iId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsHaveThisResRight(int iResId)
    {
        // A resource id of 0 always passes, even when m_vipRight is null.
        if (0 == iResId)
        {
            return true;
        }

        if (null == m_vipRight)
        {
            return false;
        }

        // The answer comes from the fashion center entry for the id: it passes only when
        // FashionCenterMgr reports that entry's style and ID as currently in use.
        FashionCenter kFCInfo =
            DataLoader.GetInstance().GetFashionCenter(iResId);
        if (null == kFCInfo)
        {
            return false;
        }

        return FashionCenterMgr.GetInstance()
                               .isNowUsing(kFCInfo.Style, kFCInfo.ID);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public float GetSongUnlockRate(out int nRate)
    {
        // nRate is reported as 100 and 1.0 is returned on every path.
        nRate = 100;
        if (null == m_vipRight)
        {
            return 1.0f;
        }
        nRate = 100;
        return 1.0f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public float GetShopItemVipRate()
    {
        if (null == m_vipRight)
        {
            return 1.0f;
        }
        return 1.0f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetShopItemVipDiscount(int nCost)
    {
        // Discount is the cost minus the rate-scaled cost, truncated to an int. The 0.001 nudge
        // keeps float error from dropping a unit: with rate 0.8 and cost 100 this is 100 - 79.999
        // = 20.001, giving 20.
        float kTmp = nCost - (GetShopItemVipRate() * nCost - 0.001f);
        return (int)kTmp;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    float GetShopItemRate(int discount)
    {
        if (m_vipRight == null)
        {
            // The discount is a percentage, so 85 becomes 0.85; both branches give the same value.
            return (discount / 100.0f);
        }

        return (discount / 100.0f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetShopItemPrice(int discount,int nCost)
    {
        // The 0.001 offset keeps a product such as 0.85 * 200, which float math may give as
        // 169.99998, from truncating to 169 instead of 170.
        float kTmp = GetShopItemRate(discount) * nCost + 0.001f;
        return (int)kTmp;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetMaxPhotoCount()
    {
        // The 1000 default applies only when the loader, base config or its PhotoCount section is
        // missing.
        int initialPhoto = 1000;
        ClientDataLoader kLoader = GlobalScriptInstanceMgr.Instance._DataLoader;
        if (null != kLoader)
        {
            BaseCfg kBaseCfg = kLoader.GetBaseCfg();
            if(null!=kBaseCfg && null!= kBaseCfg.PhotoCount)
            {
                initialPhoto = kBaseCfg.PhotoCount.InitialPhotoCount;
            }
        }
        // A TotalPhoto of 0 is treated as unset, so the config count is used instead.
        if (null == m_vipRight || 0 == m_vipRight.TotalPhoto)
        {
            return initialPhoto;
        }

        return m_vipRight.TotalPhoto;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int getMaxFriendCount()
    {
        // The friend limit starts from the friend setting's FriendMax, and a nonzero TotalFriend
        // replaces it.
        int nKeyCount = FriendLogicMain.Instance.friendSetting.FriendMax;
        if (null == m_vipRight || 0 == m_vipRight.TotalFriend)
        {
            return nKeyCount;
        }

        nKeyCount = m_vipRight.TotalFriend;
        return nKeyCount;
    }

    /// <summary>
    /// MaxCloseFriendCount
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetMaxCloseFriendCount()
    {
        // Starts at 0 and takes BestFriendMax when that config section exists.
        int nKeyCount = 0;
        BestFriendCfg kCloseFriendCfg = DataLoader.GetInstance().GetNewBaseCfg().BestFriendCfg;
        if(null != kCloseFriendCfg)
        {
            nKeyCount = kCloseFriendCfg.BestFriendMax;
        }
        // Unlike the other limits, a level above 0 with m_vipRight present always uses
        // TotalCloseFriend, even when it is 0.
        if (VipLvl <= 0 || null == m_vipRight)
        {
            return nKeyCount;
        }

        nKeyCount = m_vipRight.TotalCloseFriend;
        return nKeyCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int getMaxRecordTime()
    {
        // The default of 10 is used when m_vipRight is missing or its VoiceTime is 0.
        int nKeyCount = 10;
        if (null == m_vipRight || 0 == m_vipRight.VoiceTime)
        {
            return nKeyCount;
        }
        nKeyCount = m_vipRight.VoiceTime;
        return nKeyCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public float GetBuyDiamondMemberRebate()
    {
        if (null == m_vipRight)
        {
            return 1.0f;
        }

        return 1.0f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsVip()
    {
        return VipLvl >= 1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetWatchCount()
    {
        if (null == m_vipRight)
        {
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Copies display fields from the given player, not from this instance, into a new snapshot
    /// object; null input gives null. Only the NAME_COLOR decal is carried over, and it reads 0
    /// when that player has none.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MusicDanceMain.LoverDanceMarkInfo.CopyDancePlayerData CopyPlayerData(DancePlayer scoreData)
    {
        if (null == scoreData)
        {
            return null;
        }

        MusicDanceMain.LoverDanceMarkInfo.CopyDancePlayerData kTmpPlayerDt =
            new MusicDanceMain.LoverDanceMarkInfo.CopyDancePlayerData();

        kTmpPlayerDt.CharId = scoreData.CharId;
        kTmpPlayerDt.HeadIconId = scoreData.HeadIconId;
        kTmpPlayerDt.PlayerName = scoreData.PlayerName;
        kTmpPlayerDt.PlayerSex = scoreData.PlayerSex;
        kTmpPlayerDt.VipLvl = scoreData.VipLvl;
        kTmpPlayerDt.TagID = scoreData.TagID;
        kTmpPlayerDt.GuildName = scoreData.GuildName;
        kTmpPlayerDt.VipDecal=scoreData.GetVipDecal(IxbeLix.FashionSubType.NAME_COLOR);
        return kTmpPlayerDt;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetEquipColor(int iAvatarId, int iRegionIndex, Vector4 col,
        float _alpha, float brightness)
    {
        // The colored avatar must exist in the data tables, otherwise nothing changes.
        BaseAvatar kOldAvatar = DataLoader.GetInstance()
                                          .GetBaseAvatar(iAvatarId);
        if (null == kOldAvatar)
        {
            return;
        }

        // The material of the currently shown stockings is found first. If no stockings are shown
        // it stays empty, and no real material name is skipped below.
        string sMaterialName = string.Empty;
        AvatarEquip kUsing =
            GetShowAvatar(EAvatarParts.Stockings);
        if (null != kUsing
            && 0 != kUsing.nAvatarID)
        {
        BaseAvatar kNewAvatar = DataLoader.GetInstance()
                                              .GetBaseAvatar(kUsing.nAvatarID);
            if (null != kNewAvatar)
            {
                sMaterialName = kNewAvatar.GetMaterial(0, 0, 0);
            }
        }
        // Recoloring a stockings avatar writes only that stockings material.
        if (kOldAvatar.Part == EAvatarParts.Stockings)
        {
            DoSetMaterialColor(sMaterialName, iRegionIndex, col,
                _alpha, brightness);
            return;
        }

        // For any other part, the aspect must currently hold this exact avatar id, so colors for
        // an avatar that is not worn are ignored.
        PlayerAspect kAspect = m_PlayerAspects[(int)kOldAvatar.ePart];
        if (null == kAspect || kAspect.iAvatarId != iAvatarId)
        {
            return;
        }

        int nCount = kAspect.ModelMaterials.Count;
        for (int i = 0; i < nCount; i++)
        {
            string sMatName = kAspect.ModelMaterials[i];
            // The stockings material is skipped so coloring another part leaves the stocking color
            // unchanged.
            if (sMatName == sMaterialName)
            {
                continue;
            }
            DoSetMaterialColor(sMatName, iRegionIndex, col,
                _alpha, brightness);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoSetMaterialColor(string szMatName, int iRegionIndex,
        Vector4 col, float _alpha, float brightness)
    {
        // Region index picks the shader property, e.g. region 1 writes "_ModelColor1"; a missing
        // material or property makes this a no-op.
        string szTmp = "_ModelColor" + iRegionIndex.ToString();
        Material pkMatInst = GetMaterialInst(szMatName);
        if (null == pkMatInst)
        {
            return;
        }
        if (pkMatInst.HasProperty(szTmp))
        {
            // RGB is scaled by brightness and col.w is replaced by _alpha: col (0.5, 0.4, 0.2)
            // with brightness 2 gives (1.0, 0.8, 0.4, _alpha).
            Vector4 vecTmp =
                new Vector4(col.x * brightness, col.y * brightness,
                            col.z * brightness, _alpha);
            pkMatInst.SetVector(szTmp, vecTmp);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetEvoEffectColor(int avtId,
        float HValue, float SValue, float BValue)
    {
        BaseAvatar pkAvatar = DataLoader.GetInstance().GetBaseAvatar(avtId);
        if (null == pkAvatar)
        {
            return;
        }
        PlayerAspect kAspect = GetAspect(pkAvatar.ePart);
        if (null == kAspect || null == kAspect.AttachParticles)
        {
            return;
        }

        // Each attached particle object of the avatar's part gets the HSB values passed to its
        // NcAttachPrefab and written into its renderers' materials, inactive children included.
        for (int i = 0; i < kAspect.AttachParticles.Count; i++)
        {
            AttachObjInst kAOI = kAspect.AttachParticles[i];
            if (null == kAOI)
            {
                continue;
            }

            if (kAOI.Obj)
            {
                NcAttachPrefab kNAP = kAOI.Obj.GetComponentInChildren<NcAttachPrefab>();

                if (null != kNAP)
                {
                    kNAP.SetHSBValue(HValue, SValue, BValue);
                }

                Renderer[] kRenderers =
                    kAOI.Obj.GetComponentsInChildren<Renderer>(true);

                if (null == kRenderers || kRenderers.Length <= 0)
                {
                    continue;
                }

                for (int j = 0; j < kRenderers.Length; ++j)
                {
                    Renderer kRend = kRenderers[j];
                    if (null == kRend || null == kRend.material)
                    {
                        continue;
                    }

                    // Reading Renderer.material gives this renderer its own material instance, so
                    // shared materials are left untouched.
                    Material kMat = kRend.material;
                    if (kMat.HasProperty("_HValue"))
                    {
                        // Out-of-range values are skipped per property: hue must lie in -180..180,
                        // saturation and brightness in -1..1. NcAttachPrefab still received them
                        // above.
                        if (HValue >= -180 && HValue <= 180)
                            kMat.SetFloat("_HValue", HValue);
                    }
                    if (kMat.HasProperty("_SValue"))
                    {
                        if (SValue >= -1 && SValue <= 1)
                            kMat.SetFloat("_SValue", SValue);
                    }
                    if (kMat.HasProperty("_BValue"))
                    {
                        if (BValue >= -1 && BValue <= 1)
                            kMat.SetFloat("_BValue", BValue);
                    }
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GetColorAreaCount(int _avatarId,
        ColorDIYData _diyData)
    {
        PlayerAspect kAspect = GetAspectByAvatarId(_avatarId);
        if (null == kAspect)
        {
            return;
        }
        // Tracks whether region 0 and region 1 appear on any material, so a region shared by
        // several materials counts once.
        bool[] kHasColorArea = new bool[2] { false, false };
        int nCount = kAspect.ModelMaterials.Count;
        for (int i = 0; i < nCount; i++)
        {
            Material pkMatInst =
                GetMaterialInst(kAspect.ModelMaterials[i]);
            if (null == pkMatInst)
            {
                continue;
            }
            for (int j = 0; j < 2; j++)
            {
                if (pkMatInst.HasProperty("_ModelColor" + j.ToString()))
                {
                    if (!kHasColorArea[j])
                        kHasColorArea[j] = true;
                }
            }
        }
        // Adds 0 to 2 onto the existing colorAreaCount without resetting it; a missing aspect
        // leaves it unchanged.
        for (int i = 0; i < kHasColorArea.Length; i++)
        {
            if (kHasColorArea[i])
                _diyData.colorAreaCount++;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetShadow(GameObject obj)
    {
        if (!obj)
        {
            return;
        }
        // Object.Destroy is deferred to the end of the frame, while the reference is replaced at
        // once.
        if (null != m_objShadow)
        {
            Object.Destroy(m_objShadow);
        }
        m_objShadow = Object.Instantiate(obj) as GameObject;
        // The clone's local scale is saved before parenting and set again after, because assigning
        // the parent keeps world scale by changing localScale.
        Vector3 vS = m_objShadow.transform.localScale;

        m_objShadow.transform.parent = m_FootTrans;
        m_objShadow.transform.localScale = vS;
        // Sits 0.01 units above the foot transform's origin.
        m_objShadow.transform.localPosition = new Vector3(0, 0.01f, 0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowShadow(bool bShow)
    {
        if (null == m_objShadow)
        {
            return;
        }
        // m_bUpdateShadow is only changed when a shadow exists, and it always matches the shadow's
        // active state.
        m_bUpdateShadow = bShow;
        m_objShadow.SetActive(bShow);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DestoryEffect()
    {
        // Effect ids of 0 mean none was created and are not passed to EffectTools.
        if (AllComboEffUniqueId != 0)
        {
            EffectTools.Instance.Delete(AllComboEffUniqueId);
        }
        if (AllPerfectEffUniqueId != 0)
        {
            EffectTools.Instance.Delete(AllPerfectEffUniqueId);
        }
        if (null != MissEffObj)
        {
            // The miss effect is destroyed immediately and its reference cleared, so a second call
            // does nothing for it.
            Object.DestroyImmediate(MissEffObj);
            MissEffObj = null;
        }
        if (m_iWardrobeOperEffectId != 0)
        {
            EffectTools.Instance.Delete(m_iWardrobeOperEffectId);
            m_iWardrobeOperEffectId = 0;
        }
        DestoryInputResultEffect();
    }

    //////////////////////////////////////////////////////////////////////////
    //演舞中的输入判定结果显示
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitInputResultEffect(GameObject effectObj)
    {
        // The earlier instance is destroyed immediately so two input-result objects never coexist.
        if (null != m_objInputResult)
        {
            Object.DestroyImmediate(m_objInputResult);
        }
        m_objInputResult = Object.Instantiate(effectObj) as GameObject;
        m_objInputResult.transform.parent = m_FootTransHeight.transform;
        m_objInputResult.transform.localScale = Vector3.one;

        if (null != m_objInputResult)
        {
            m_objInputResult.transform.localRotation = Quaternion.identity;
            // Placed 0.3 units below m_FootTransHeight and moved onto the player mesh's layer,
            // then a new PlayerInputResultData is bound to the fresh instance.
            m_objInputResult.transform.localPosition = new Vector3(0f, -0.3f, 0f);
            NGUITools.SetLayer(m_objInputResult, PlayerMeshTrans.gameObject.layer);
            m_InputResultUIData = new PlayerInputResultData();
            m_InputResultUIData.Init(m_objInputResult);
        }
    }
}
