/*
 * Starts downloads of a dance player's equipment and attachment assets, tracks them per slot, and
 * applies the new look once every needed file is in; it also keeps a reference-counted cache of
 * material instances keyed by name. RequireDownloadEquips fills m_DownloadEquips for 15 slots and
 * queues model files with EquipDownloadCallback as their callback. That callback removes each
 * finished name, raises LoadAspectProgress toward 0.5, and on the last outstanding file sets the
 * shown avatars and calls ChangePlayerAllAspect. RequireDownloadAttach queues one avatar's
 * effects, animations and model, and keeps an entry in m_DownloadAttachs until
 * AttachDownloadCallback has seen all its files. Each CreateMaterialInst call for a name needs a
 * matching DeleteMaterialInst before the instance is destroyed.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class DancePlayer : MonoBehaviour
{
    /// <summary>
    /// Per slot, a null entry or avatar ID 0 means an empty slot. The loop only starts downloads;
    /// the look is applied later by EquipDownloadCallback.
    /// </summary>
    public void RequireDownloadEquips(AvatarEquip[] Equips, AssetDownloadProgress DownProgress)
    {
        // An array shorter than 15 makes the call do nothing, so the previous slot state and
        // counters are left as they were.
        if (null == Equips || Equips.Length < 15)
            return;

        // Runs before the counters are reset and the slots are indexed below.
        InitDownloadEquips();
        // Both counters restart for each request, so the progress fraction in
        // EquipDownloadCallback covers only this batch.
        m_iCurDownEquipCount = 0;
        m_iTotalDownEquipCount = 0;
        BaseAvatar defaultAvatar = null;
        ClientDataLoader dataloader = GlobalScriptInstanceMgr.Instance._DataLoader;
        PlayerControl playerCtrol = PlayerControl.GetInstance();
        for (int i = 0; i < 15; ++i)
        {
            if (Equips[i] != null && Equips[i].nAvatarID != 0)
            {
                // Particle effects are queued without a callback, so they never count toward
                // m_iTotalDownEquipCount or the completion check.
                defaultAvatar = DataLoader.GetInstance().GetBaseAvatar(Equips[i].nAvatarID);

                if (defaultAvatar != null && null != defaultAvatar.EffectGroup && defaultAvatar.EffectGroup.Count > 0)    
                {
                    for (int k = 0; k < defaultAvatar.EffectGroup.Count; ++k)
                    {
                        EffectList eff = DataLoader.GetInstance().GetEffectList(defaultAvatar.EffectGroup[k].EffectID);
                        if (null != eff)
                        {
                            if (!AssetDownloader.GetInstance().IsFileExistLocal(eff.M_szPKGName, EAssetType.ASSET_PARTICLE))
                            {
                                AssetDownloader.GetInstance().DownloadAsset(eff.M_szPKGName, EAssetType.ASSET_PARTICLE, ParamData.Empty);
                            }
                        }
                    }
                }
            }

            // The slot's name list is emptied and then passed to IsModelFileExistsLocal; the loop
            // further down reads that same list as the files still to fetch.
            m_DownloadEquips[i].Clear();

            //加个资源有效判断 否则会认为异常资源有效
            if (Equips[i] == null || Equips[i].nAvatarID == 0 || playerCtrol.IsModelFileExistsLocal(Equips[i].nAvatarID, m_DownloadEquips[i].listDownloadName))
            {
                // Empty slots and slots whose model is already local are marked downloaded, so the
                // completion check in EquipDownloadCallback does not wait on them.
                m_DownloadEquips[i].bDownloaded = true;
                m_DownloadEquips[i].bDownloadError = false;
                m_DownloadEquips[i].ae = Equips[i];
                continue;
            }

            m_DownloadEquips[i].bDownloaded = false;
            m_DownloadEquips[i].bDownloadError = false;
            m_DownloadEquips[i].ae = Equips[i];
            // Each missing file adds one to the total. For example, two slots missing 3 and 2
            // files give a total of 5 callbacks expected.
            foreach (string szDownloadName in m_DownloadEquips[i].listDownloadName)
            {
                m_iTotalDownEquipCount++;
                AssetDownloader.GetInstance().DownloadAsset(szDownloadName, EAssetType.ASSET_PLAYER, new AssetDownloadCallback(EquipDownloadCallback), DownProgress, ParamData.Empty);
            }
        }
    }


    /// <summary>
    /// Handles a single attachment avatar. A null equip gives avatar ID 0, and the method continues
    /// only if GetBaseAvatar returns a record for that ID.
    /// </summary>
    public void RequireDownloadAttach(AvatarEquip equip, AssetDownloadProgress DownProgress)
    {
        int avatarId = 0;
        if (null != equip)
            avatarId = equip.nAvatarID;

        ClientDataLoader dataloader = GlobalScriptInstanceMgr.Instance._DataLoader;
        BaseAvatar defaultAvatar = DataLoader.GetInstance().GetBaseAvatar(avatarId);
        if (null == defaultAvatar)
            return;

        if (null != defaultAvatar.EffectGroup && defaultAvatar.EffectGroup.Count > 0)
        {
            for (int i = 0; i < defaultAvatar.EffectGroup.Count; ++i)
            {
                EffectList eff = DataLoader.GetInstance().GetEffectList(defaultAvatar.EffectGroup[i].EffectID);
                if (null != eff)
                {
                    if (!AssetDownloader.GetInstance().IsFileExistLocal(eff.M_szPKGName, EAssetType.ASSET_PARTICLE))
                    {
                        AssetDownloader.GetInstance().DownloadAsset(eff.M_szPKGName, EAssetType.ASSET_PARTICLE, ParamData.Empty);
                    }
                }
            }
        }

        // Collects animation IDs already requested during this call, so repeated IDs across the
        // fields below are fetched once.
        List<int> listAnims = new List<int>();

        RequireAttachAnim(defaultAvatar.AvatarLoopAct, ref listAnims);
        // The loop animation is always requested; the long list of UI and scene animations is
        // requested only when the avatar's part is in the special-attach set.
        if (PlayerControl.GetInstance().SpecialAnimAttachContains((int)defaultAvatar.ePart))
        {
            RequireAttachAnim(defaultAvatar.UI_StandAvatarIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_StandAvatarShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_ExhibitAvatarIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_ChangeClothesAvatarShow, ref listAnims);

            RequireAttachAnim(defaultAvatar.Scene_StandAvatarIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_StandAvatarShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_MoveAvatar, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_MoveAvatarShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_EnterAvatarIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_EnterAvatarShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_WinAvatarIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_WinAvatarShow, ref listAnims);

            RequireAttachAnim(defaultAvatar.UI_StandSingleIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_StandSingleShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_StandDouobleSelfIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_StandDouobleOtherIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_StandDouobleSelfShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_StandDouobleOtherShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_ExhibitSingleIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_ExhibitDoubleSelfIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_ExhibitDoubleOtherIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_ChangeClothesSingleShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_ChangeClothesDoubleSelfShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.UI_ChangeClothesDoubleOtherShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_StandSingleIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_StandSingleShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_StandDoubleSelfIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_StandDoubleOtherIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_StandDoubleSelfShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_StandDoubleOtherShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_MoveSingle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_MoveSingleShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_MoveDoubleSelf, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_MoveDoubleOther, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_MoveDoubleSelfShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_MoveDoubleOtherShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_EnterSingleIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_EnterSingleShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_EnterDoubleSelfIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_EnterDoubleOtherIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_EnterDoubleSelfShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_EnterDoubleOtherShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_WinSingleIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_WinSingleShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_WinDoubleSelfIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_WinDoubleOtherIdle, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_WinDoubleSelfShow, ref listAnims);
            RequireAttachAnim(defaultAvatar.Scene_WinDoubleOtherShow, ref listAnims);
        }

        // This duplicate check runs after the effects and animations have been queued, so those
        // requests repeat on a second call; only the model download and tracking entry are
        // skipped.
        if (ExistsDownloadingAttach(avatarId)) //如果已经有一个准备下载这个avatarID 防止重复下载
            return;

        PlayerControl playerCtrol = PlayerControl.GetInstance();
        List<string> listDownloadName = new List<string>();
        // If the model is already local, no tracking entry is created and no callback will fire.
        if (playerCtrol.IsModelFileExistsLocal(avatarId, listDownloadName))
            return;

        DownloadEquips de = new DownloadEquips();
        de.ae = equip;
        de.bDownloaded = false;
        de.bDownloadError = false;
        de.listDownloadName = listDownloadName;
        // The entry is added before any download is queued, so the callback can find it. ParamData
        // carries the avatar ID that AttachDownloadCallback matches on.
        m_DownloadAttachs.Add(de);
        foreach (string szDownloadName in listDownloadName)
        {
            AssetDownloader.GetInstance().DownloadAsset(szDownloadName, EAssetType.ASSET_PLAYER, new AssetDownloadCallback(AttachDownloadCallback), DownProgress, new ParamData(avatarId));
        }
    }

    /// <summary>
    /// Queues one animation file without a callback, skipping IDs of zero or less and IDs already
    /// in listAnim.
    /// </summary>
    void RequireAttachAnim(int iAnimId, ref List<int> listAnim)
    {
        if (iAnimId <= 0)
            return;

        if (listAnim.Contains(iAnimId))
            return;

        listAnim.Add(iAnimId);

        // The name comes from the table chosen by GetAnimTabType. Names that PlayerAssetMgr
        // rejects are skipped, although the ID still stays in listAnim.
        string szAnimAbName = DataLoader.GetInstance().GetAnimName(GetAnimTabType(), iAnimId);
        if (!PlayerAssetMgr.IsValidAssetName(szAnimAbName))
            return;

        if (!AssetDownloader.GetInstance().IsFileExistLocal(szAnimAbName, EAssetType.ASSET_PLAYER))
        {
            AssetDownloader.GetInstance().DownloadAsset(szAnimAbName, EAssetType.ASSET_PLAYER, ParamData.Empty);
        }
    }

    /// <summary>
    /// Resets all 15 slots without touching the equip counters or m_DownloadAttachs.
    /// </summary>
    public void ClearDownloadEquip()
    {
        InitDownloadEquips();

        for (int i = 0; i < 15; ++i)
        {
            m_DownloadEquips[i].Clear();
        }
    }

    /// <summary>
    /// Matches entries by avatar ID. Entries with a null ae never match.
    /// </summary>
    bool ExistsDownloadingAttach(int iAvatarId)
    {
        foreach (DownloadEquips existsAttach in m_DownloadAttachs)
        {
            if (null == existsAttach.ae)
                continue;

            if (existsAttach.ae.nAvatarID != iAvatarId)
                continue;

            return true;
        }

        return false;
    }

    /// <summary>
    /// Called once per finished model file from RequireDownloadEquips, whether the download
    /// succeeded or failed.
    /// </summary>
    void EquipDownloadCallback(bool bDownloadError, ParamData Param)
    {
        m_iCurDownEquipCount++;
        // Progress fills only the first half of the bar. For example, 3 of 5 done gives 3/5*0.5 =
        // 0.3, and Mathf.Min caps it at 0.5 if more callbacks arrive than were counted.
        if (m_iTotalDownEquipCount > 0) LoadAspectProgress = Mathf.Min(0.5f, m_iCurDownEquipCount / (float)m_iTotalDownEquipCount * 0.5f);

        if (null == m_DownloadEquips) return; 

        DownloadEquips[] updateList = m_DownloadEquips;
        for (int k = 0; k < updateList.Length; ++k)
        {
            DownloadEquips deq = updateList[k];
            if (null == deq) continue;
            if (deq.bDownloaded || deq.ae == null) continue;
            if (deq.listDownloadName.Count < 1) continue;
            if (deq.ae.nAvatarID == 0) continue;

            // After the matching name is removed, the break is required, because continuing a
            // foreach over a List it has just changed throws.
            foreach (string szAssetName in deq.listDownloadName)
            {
                if (null != szAssetName && szAssetName == Param.szAssetName)
                {
                    deq.listDownloadName.Remove(szAssetName);
                    // The error flag is sticky: once any file in a slot fails, the slot stays
                    // failed.
                    deq.bDownloadError = deq.bDownloadError ? true : bDownloadError;
                    break;
                }
            }

            if (deq.listDownloadName.Count < 1)
                deq.bDownloaded = true;
        }

        // Returns while any non-empty slot still has files outstanding, so only the callback for
        // the last file goes on to apply the look.
        DownloadEquips[] checkList = m_DownloadEquips;
        for (int k = 0; k < checkList.Length; ++k)
        {
            DownloadEquips deq = checkList[k];
            if (deq.ae == null || deq.ae.nAvatarID == 0) continue;
            if (!deq.bDownloaded)
            {
                return;
            }
        }

        // A failed slot is shown as avatar 0. A slot with no error and a null ae is left as it
        // was.
        for (int j = 0; j < 15; ++j)
        {
            if (!m_DownloadEquips[j].bDownloadError)
            {
                if (m_DownloadEquips[j].ae != null)
                {
                    this.SetShowAvatar((EAvatarParts)j, m_DownloadEquips[j].ae.nAvatarID, m_DownloadEquips[j].ae.colorDiyData, m_DownloadEquips[j].ae.evolutionData);
                }
            }
            else
            {
                this.SetShowAvatar((EAvatarParts)j, 0, null, null);
            }
        }

        // The flag is false only for the duration of the ChangePlayerAllAspect call.
        m_CanCheckEquipDownload = false;
        PlayerControl.GetInstance().ChangePlayerAllAspect(this);
        m_CanCheckEquipDownload = true;
    }


    /// <summary>
    /// Matches the finished file to an attachment entry through the avatar ID in Param.iParam and
    /// the asset name.
    /// </summary>
    void AttachDownloadCallback(bool bDownloadError, ParamData Param)
    {
        if (null == m_DownloadAttachs)
            return;

        foreach (DownloadEquips attach in m_DownloadAttachs)
        {
            if (null == attach)
                continue;

            int avatarId = 0;
            if (null != attach.ae)
                avatarId = attach.ae.nAvatarID;
            if (avatarId == Param.iParam)
            {
                // The error is recorded on every entry with this avatar ID, even before the asset
                // name is checked.
                attach.bDownloadError = attach.bDownloadError ? true : bDownloadError;
                foreach (string szAssetName in attach.listDownloadName)
                {
                    if (!szAssetName.Equals(Param.szAssetName))
                        continue;

                    // Every path after this Remove returns at once, so the modified list is never
                    // enumerated again.
                    attach.listDownloadName.Remove(szAssetName);

                    //已经没有资源需要加载了 开始表现
                    if (attach.listDownloadName.Count >= 1)
                        return;

                    // Only an entry with no failed file is applied through UpdatePlayerAttach. A
                    // failed entry is still removed, which lets a later RequireDownloadAttach try
                    // again.
                    if (!attach.bDownloadError) //下载后的资源加载完成并没有出错
                    {
                        BaseAvatar defaultAvatar = DataLoader.GetInstance().GetBaseAvatar(Param.iParam);
                        if (null != defaultAvatar)
                        {
                            PlayerControl.GetInstance().UpdatePlayerAttach(this, defaultAvatar.ePart, attach.ae, true);
                        }
                    }

                    //安装表现
                    m_DownloadAttachs.Remove(attach);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Turning the Animation component off and on restarts it. Then, for each layer, the first
    /// state with weight above zero is replayed from key frame 0.
    /// </summary>
    public void ResetPlayerAnimations()
	{
		if (m_PlayerAnimation != null)
		{
			m_PlayerAnimation.enabled = false;
			m_PlayerAnimation.enabled = true;
            float MinWeight = 0f;
            foreach (EAnimLayer layer in System.Enum.GetValues(typeof(EAnimLayer)))
            {
                foreach (AnimationState kvp in m_PlayerAnimation)
                {
                    if (kvp != null)
                    {
                        if (kvp.layer == (int)layer)
                        {
                            if (kvp.weight > MinWeight)
                            {
                                PlayWithKeyFrame(0, kvp.name, null);
                                // Only one state per layer is replayed; the break moves on to the
                                // next layer.
                                break; 
                            }
                        }
                    }
                }
            }
		}
		// Resets aspect slots 16 through 50; null slots are skipped.
		for (int j = 16; j < 51; ++j)
		{
			PlayerAspect pa = m_PlayerAspects[j];
			if (pa != null)
			{
				pa.ResetAnimations();
			}
		}
	}

    /// <summary>
    /// Puts the source material's shader back on each cached instance, then passes the instance to
    /// Performance.GetPlayerShader so the shader is chosen again.
    /// </summary>
    public void ResetMaterialShader()
    {
        foreach (var pair in m_dicMatInst)
        {
            if (null != pair.Value.MatInst && null != pair.Value.OriginMat)
            {
                pair.Value.MatInst.shader = pair.Value.OriginMat.shader;
                //重设shader
                Performance.Instance.GetPlayerShader(pair.Value.MatInst);
            }
        }
    }

    /// <summary>
    /// A name already cached returns the existing instance and raises its count, even if MatAsset
    /// is a different material. For example, three calls with the same name give iRef 3.
    /// </summary>
    public Material CreateMaterialInst(Material MatAsset, string szName)
    {
        if (string.IsNullOrEmpty(szName))
            return null;

        if (null == MatAsset)
            return null;

        MaterialInstData mid = null;
        if (m_dicMatInst.TryGetValue(szName, out mid) && mid != null)
        {
            mid.iRef++;
            return mid.MatInst;
        }

        mid = new MaterialInstData();
        mid.iRef = 1;
        // The instance is a copy of the asset; OriginMat keeps the asset so ResetMaterialShader
        // can restore its shader.
        mid.MatInst = new Material(MatAsset);
        mid.OriginMat = MatAsset;
        m_dicMatInst.Add(szName, mid);
        Performance.Instance.GetPlayerShader(mid.MatInst);
        MaterialAnimManager.GetInstance().PlayMaterialAnimation(mid.MatInst, 0);

        return mid.MatInst;
    }

    /// <summary>
    /// A lookup only; the reference count is not changed, so no DeleteMaterialInst call is owed for
    /// it.
    /// </summary>
    public Material GetMaterialInst(string szName)
    {
        if (string.IsNullOrEmpty(szName))
            return null;

        MaterialInstData mid = null;
        if (m_dicMatInst.TryGetValue(szName, out mid) && mid != null)
        {
            return mid.MatInst;
        }

        return null;
    }

    /// <summary>
    /// Sets the colour only on cached instances whose shader has the _GlobalLightness property.
    /// </summary>
    public void SetGlobalLightness(Color _Lightness)
    {
        foreach (var pair in m_dicMatInst)
        {
            Material matInst = pair.Value.MatInst;
            if (null == matInst)
                continue;

            if (matInst.HasProperty("_GlobalLightness"))
            {
                matInst.SetColor("_GlobalLightness", _Lightness);
            }
        }
    }

    /// <summary>
    /// Names not in the cache are ignored. For example, after three creates the third delete brings
    /// iRef to 0, which stops the material animation, destroys the instance and removes the entry.
    /// </summary>
    public void DeleteMaterialInst(string szName)
    {
        MaterialInstData mid = null;
        if (m_dicMatInst.TryGetValue(szName, out mid) && mid != null)
        {
            mid.iRef--;
            if (mid.iRef <= 0)
            {
                if (null != mid.MatInst)
                {
                    MaterialAnimManager.GetInstance().StopMaterialAnimation(mid.MatInst, false);
                    GameObject.Destroy(mid.MatInst);
                }
                m_dicMatInst.Remove(szName);
            }
        }
    }
}
