/*
 * Keeps a dancer's appearance and profile state in step with other game systems. The appearance
 * methods walk the 52 avatar parts to apply DIY colour and evolution tint, route async head-icon
 * textures to the matching aspect or the simple-mesh material, and track per-instance materials
 * and per-position badges in dictionaries that must be released through their managers. Wardrobe
 * and simple-mesh display hide or restore the skinned mesh under their own hide reason. Profile
 * properties store values, clamp most counters at zero, and several setters fire EventMgr events
 * so listeners refresh after the change.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IxbeLix;
using System;

public partial class DancePlayer : MonoBehaviour
{
    /// <summary>
    /// Stops each material's animation through MaterialAnimManager before destroying it, then
    /// empties the dictionary; entries whose MatInst is null are simply dropped by the Clear.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteAllMaterialInst()
    {
        foreach (var matIt in m_dicMatInst)
        {
            if (null != matIt.Value.MatInst)
            {
                MaterialAnimManager.GetInstance().StopMaterialAnimation(matIt.Value.MatInst);
                Destroy(matIt.Value.MatInst);
            }
        }
        m_dicMatInst.Clear();
    }

    /// <summary>
    /// Applies DIY colour and then evolution tint to the shown equip of each part index 0 to 51;
    /// parts with no shown equip are skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Deal_ColorDIY()
    {
        int nPart = 52;
        for (int i = 0; i < nPart; ++i)
        {
            AvatarEquip equip = GetShowAvatar((EAvatarParts)i);
            if (equip != null)
            {
                SetEquipColorDIY(equip);
                SetEquipEvolutionDIY(equip);
            }
        }
    }

    /// <summary>
    /// DIY areas 1 and 2 feed colour slots 0 and 1. An area that is missing, or whose colour has -1
    /// in any of r, g or b, leaves its slot untouched, and an empty area list changes nothing. Only
    /// when colorDiyData is null are both slots reset to zero colour, alpha and brightness.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetEquipColorDIY(AvatarEquip pEquip)
    {
        ColorDIYManager cmgr = ColorDIYManager.GetInstance();
        if (pEquip.colorDiyData != null)
        {
            if (pEquip.colorDiyData.DiyAreas != null && pEquip.colorDiyData.DiyAreas.Count > 0)
            {
                var area1 = cmgr.GetAvtItemAreaDataById(pEquip.colorDiyData, 1);
                var area2 = cmgr.GetAvtItemAreaDataById(pEquip.colorDiyData, 2);
                if (area1 != null)
                {
                    Color color1 = cmgr.GetDiyColorByID(area1.ColorId);
                    if (color1.b != -1 && color1.g != -1 && color1.r != -1)
                    {
                        SetEquipColor(pEquip.nAvatarID, 0, color1, area1.Aplha, area1.Brightness);
                    }
                }
                if (area2 != null)
                {
                    Color color2 = cmgr.GetDiyColorByID(area2.ColorId);
                    if (color2.b != -1 && color2.g != -1 && color2.r != -1)
                    {
                        SetEquipColor(pEquip.nAvatarID, 1, color2, area2.Aplha, area2.Brightness);
                    }
                }
            }
        }
        else
        {
            SetEquipColor(pEquip.nAvatarID, 0, Vector4.zero, 0, 0);
            SetEquipColor(pEquip.nAvatarID, 1, Vector4.zero, 0, 0);
        }
    }

    /// <summary>
    /// The tint is applied only when EffectId is above zero; hue, saturation and brightness are
    /// cast to float and passed to SetEvoEffectColor.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetEquipEvolutionDIY(AvatarEquip pEquip)
    {
        if (pEquip != null && pEquip.evolutionData != null)
        {
            if (pEquip.evolutionData.EffectId > 0)
            {
                NewEvolve e = DataLoader.GetInstance().GetEvoConf(pEquip.evolutionData.EffectId);
                SetEvoEffectColor(pEquip.nAvatarID, (float)pEquip.evolutionData.Hue, (float)pEquip.evolutionData.Saturation, (float)pEquip.evolutionData.Brightness);
            }
        }
    }

    /// <summary>
    /// Handles a finished head-icon load for custom-picture materials. A null texture returns early
    /// without unloading anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CustomMaterialHeadTexLoadCallback(int iUniqueId, string szPicName, Texture2D tex2D, Texture2D tex2DAlpha)
    {
        if (null == tex2D)
        {
            return;
        }

        tex2D.wrapMode = TextureWrapMode.Clamp;
        bool bUsedByAspect = false;
        // The first aspect whose load id matches and whose picture name matches ignoring case
        // (current culture) takes the texture; the break stops any later aspect from also
        // receiving it.
        for (var i = 0; i < 52; ++i)
        {
            PlayerAspect tempPlayerAspect = m_PlayerAspects[i];
            if (tempPlayerAspect.CustomPicLoadId == iUniqueId &&
                string.Equals(tempPlayerAspect.CustomPicName, szPicName, StringComparison.CurrentCultureIgnoreCase) &&
                null != tempPlayerAspect.CustomPicMat)
            {
                bUsedByAspect = true;
                tempPlayerAspect.CustomMatLoaded = true;
                tempPlayerAspect.CustomPicMat.mainTexture = tex2D;
                // The alpha texture is set only on shaders that declare _MainTexAlpha.
                if (tempPlayerAspect.CustomPicMat.HasProperty("_MainTexAlpha"))
                {
                    tempPlayerAspect.CustomPicMat.SetTexture("_MainTexAlpha", tex2DAlpha);
                }
                break;
            }
        }

        // When no aspect claimed the loaded icon, it is handed back to UserHeadIconLoader with its
        // name and load id.
        if (!bUsedByAspect)
        {
            UserHeadIconLoader.UnloadIcon(szPicName, iUniqueId);
        }
    }

    /// <summary>
    /// Keeps at most one badge per position: any badge already there is deleted first, which also
    /// keeps Dictionary.Add from throwing on a duplicate key. A null asset or null badgeConf is
    /// ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void addBadgeAsset(BadgeMgr.BadgeAssetBase badgeAsset)
    {
        if (badgeAsset == null)
        {
            return;
        }
        if (badgeAsset.badgeConf == null)
        {
            return;
        }
        this.clearTheBadgeByPosition(badgeAsset.badgeConf.Position);
        this.m_badgeAssetDic.Add(badgeAsset.badgeConf.Position, badgeAsset);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void clearTheBadgeByPosition(int pos)
    {
        if (this.m_badgeAssetDic.ContainsKey(pos))
        {
            this.DeleteBadgeAsset(this.m_badgeAssetDic[pos]);
            this.m_badgeAssetDic.Remove(pos);
        }
    }

    /// <summary>
    /// DeleteBadgeAsset leaves the dictionary alone, so enumerating Keys here is followed by a
    /// single Clear.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DestroyAllBadge()
    {
        foreach (int key in this.m_badgeAssetDic.Keys)
        {
            this.DeleteBadgeAsset(this.m_badgeAssetDic[key]);
        }
        this.m_badgeAssetDic.Clear();
    }

    /// <summary>
    /// Destroys the clone with DestroyImmediate allowing asset destruction, then releases the named
    /// UI asset. Blanking szAssetName makes a second call on the same asset skip the release.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void DeleteBadgeAsset(BadgeMgr.BadgeAssetBase badgeAsset)
    {
        if (badgeAsset != null)
        {
            if (badgeAsset.objClone != null)
            {
                GameObject.DestroyImmediate(badgeAsset.objClone, true);
            }
            if (!string.IsNullOrEmpty(badgeAsset.szAssetName))
            {
                UIAssetManager.GetInstance().DeleteAsset(badgeAsset.szAssetName, true);
                badgeAsset.szAssetName = string.Empty;
            }
        }
    }

    /// <summary>
    /// The frame textures are stored even when the material does not exist yet; they are pushed to
    /// _TexOutside and _TexOutsideAlpha only if it does.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetSimpleMeshFrameTexture(Texture FrameTex, Texture FrameTexAlpha)
    {
        m_SimpleMeshFrame = FrameTex;
        m_SimpleMeshFrameAlpha = FrameTexAlpha;
        if (null != m_SimpleMeshMaterial)
        {
            m_SimpleMeshMaterial.SetTexture("_TexOutside", m_SimpleMeshFrame);
            m_SimpleMeshMaterial.SetTexture("_TexOutsideAlpha", m_SimpleMeshFrameAlpha);
        }
    }

    /// <summary>
    /// Records the loaded head texture, icon name and load id, puts the texture on the simple-mesh
    /// material, shows the simple-mesh object and hides the skinned mesh under the SimpleMesh
    /// reason.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SimpleMeshHeadTexLoadCallback(int iUniqueId, string szIconName, Texture2D tex2D, Texture2D tex2DAlpha)
    {
        m_SimpleMeshHeadTex = tex2D;
        m_SimpleMeshHeadIcon = szIconName;
        m_SimpleMeshUniqueId = iUniqueId;
        if (null != m_SimpleMeshMaterial)
        {
            m_SimpleMeshMaterial.SetTexture("_MainTex", m_SimpleMeshHeadTex);
        }

        if (null != m_SimpleMeshObject)
        {
            m_SimpleMeshObject.SetActive(true);
        }

        EnablePlayerSkinMesh(false, EHideMeshType.SimpleMesh);
    }

    /// <summary>
    /// Looked up from DataLoader on every read using the current m_iVipLvl, so it follows VipLvl
    /// changes without caching.
    /// </summary>
    private VIPPrivilege m_vipRight
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            VIPPrivilege vp = DataLoader.GetInstance().GetVIPRight(m_iVipLvl);
            return vp;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetStarLights()
    {
        return m_iStarLights;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetStarLightLevel()
    {
        return m_iStarLightLevel;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MusicDanceMain.DancePlayerData GetDancePlayerDataBase()
    {
        return m_DancePlayerDataBase;
    }

    /// <summary>
    /// Fires Update_StarLights with the new value; SetStarLightLevel below fires no event.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetStarLights(int iVal)
    {
        m_iStarLights = iVal;
        EventMgr.Instance.FireEvent(EEventType.Update_StarLights, m_iStarLights);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetStarLightLevel(int iVal)
    {
        m_iStarLightLevel = iVal;
    }

    public int FriendType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_FriendType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_FriendType = value;
		}
    }

    public string ScoreBindMail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_strScoreBindMail;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_strScoreBindMail = value;
        }
    }

    public int VipLvl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iVipLvl; }
        // This setter, along with TagID and GuildName, fires Refresh_VIPLEVEL after storing the
        // value.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_iVipLvl = value;
            EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLEVEL);
        }
    }

    public int TotalRecharge
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iTotalRecharge; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_iTotalRecharge = value;
        }
    }

    public short TagID
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_sTagID; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_sTagID = value;
            EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLEVEL);
        }
    }

    public string GuildName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_szGuildName; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_szGuildName = value;
            EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLEVEL);
        }
    }

    public long GuildId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_nGuildId; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_nGuildId = value;
            EventMgr.Instance.FireEvent(EEventType.Guild_UpdateGuildId);
        }
    }

    public VIPPrivilege VIPRight
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_vipRight; }
    }

	public int VipDiamond
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return m_nVipDiamond; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			m_nVipDiamond = value;
		}
	}

	/// <summary>
	/// Current membership for a diamond type is one bit in the low half of VipDiamond. If the enum
	/// converts to 2, the mask is 1 &lt;&lt; 2 = 4, and the result is true only when that bit is
	/// set.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsDiamondMember(IxbeLix.VipDiamond eVipDiamond)
	{
		int nDiamond = 1 << (int)eVipDiamond;
		if ((this.VipDiamond & nDiamond) != nDiamond)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Past membership uses the same bit moved 16 places higher: for an enum value of 2 the mask is
	/// 1 &lt;&lt; 18 = 262144.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsPastDiamondMember(IxbeLix.VipDiamond eVipDiamond)
	{
		int nDiamond = 1 << ((int)eVipDiamond + 16);
		if ((this.VipDiamond & nDiamond) != nDiamond)
		{
			return false;
		}
		return true;
	}

    public int VipExpireTime
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_VipExpireTime; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_VipExpireTime = value;
        }
    }

    public int VipLivenessLvl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iVipLivenessLvl; }
        // Both liveness setters fire Refresh_VIPLIVENESSLVLANDEXP after storing.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iVipLivenessLvl = value; EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLIVENESSLVLANDEXP); }
    }

    public int VipLivenessExp
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iVipLivenessExp; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iVipLivenessExp = value; EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLIVENESSLVLANDEXP); }
    }

    public float LoadAspectProgress
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_fLoadAssetProgress; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_fLoadAssetProgress = value; }
    }

    /// <summary>
    /// An id of 0 means no wardrobe effect is active. Otherwise the effect is deleted, the id is
    /// reset, and the skinned mesh hidden by ShowWardrobeOperEffect is shown again under the same
    /// WardrobeEffect reason.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearWardrobeOperEffect()
    {
        if (m_iWardrobeOperEffectId == 0)
        {
            return;
        }
        else
        {
            EffectTools.Instance.Delete(m_iWardrobeOperEffectId);
        }
        m_iWardrobeOperEffectId = 0;
        EnablePlayerSkinMesh(true, EHideMeshType.WardrobeEffect);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowWardrobeOperEffect()
    {
        // No effect is shown for the controlled player, while one is already active, while this
        // player rides another, or while anyone in GroundRoom rides this character.
        if (IsControlPlayer() || m_iWardrobeOperEffectId != 0 || IsRideToOther())
        {
            return;
        }
        else if (GroundRoom.GetInstance().GetOtherRideCount(CharId) > 0)
        {
            return;
        }
        // The effect is placed under the player transform's parent at its local position; the flag
        // asks it to hide its particle mesh when the simple mesh is showing.
        bool bNeedHideParticleMesh = IsShowingSimpleMesh();
        EffLoadParam param = new EffLoadParam(10000f, false, m_PlayerTransform.parent, Vector3.one, m_PlayerTransform.localPosition, bNeedHideParticleMesh);
        // The returned id is what ClearWardrobeOperEffect later deletes, so it must be stored
        // before the skinned mesh is hidden.
        m_iWardrobeOperEffectId = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.CHANGE_EQUIP_MASK_EFFECT, param);
        EnablePlayerSkinMesh(false, EHideMeshType.WardrobeEffect);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Visiable(bool bShow)
    {
        this.gameObject.SetActive(bShow);

        // Hiding also turns the name board off; showing leaves the name board as it is.
        if (!bShow)
        {
            EnableNameBoard(false, true);
        }
    }

    public byte StatureStage
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_byStatureStage; }
        // Setting a stature stage always resets the player's local scale to one.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_byStatureStage = value; PlayerScale = Vector3.one; }
    }

    /// <summary>
    /// Reads and writes m_PlayerTransform.localScale directly, with no stored copy.
    /// </summary>
    public Vector3 PlayerScale
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_PlayerTransform.localScale; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_PlayerTransform.localScale = value; }
    }

    public short Level
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_sLevel; }
        // Negative input is clamped to zero, so setting -5 stores 0; Exp, Cup, Popularity, Score,
        // Riches and Charm clamp the same way.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_sLevel = value >= 0 ? value : (short)0; }
    }

    public int Exp
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iExp; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iExp = value >= 0 ? value : 0; }
    }

    public int Cup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iCup; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iCup = value >= 0 ? value : 0; }
    }

    public long Popularity
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iPopularity; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iPopularity = value >= 0 ? value : 0; }
    }

    /// <summary>
    /// Unlike the counters around it, ChatPopularityLev stores any value, negatives included.
    /// </summary>
    public int ChatPopularityLev
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_nPopularityLev; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_nPopularityLev = value; }
    }

    /// <summary>
    /// Score reads and writes m_iGlamour.
    /// </summary>
    public int Score
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iGlamour; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iGlamour = value >= 0 ? value : 0; }
    }

    public int Riches
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_nRiches; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_nRiches = value >= 0 ? value : 0; }
    }

    public int Charm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iCharm; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iCharm = value >= 0 ? value : 0; }
    }
}
