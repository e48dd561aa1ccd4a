/*
 * Loads a dance player's appearance assets and applies them once every load has finished.
 * StartLoadAsset requests each avatar part through PlayerAssetMgr, routed to the shared
 * PlayerControl callbacks. It also requests side loads (avatar effects, equip evolution effects
 * and attach animations), each tracked by a LoadingPlayerParamEx in listExtAsset.
 * CheckAssetLoadDone compares iCurLoadCount with iTotalLoadCount, or checks the side loads when
 * there are no parts. On the first completion it revalidates parts and reloads bad ones, then
 * applies the aspect or attachments, runs each side load's done callback and detaches itself from
 * the player. DeleteLoadedAsset releases every AssetInfo obtained so far.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class DecalAsset
{
    public string Asset;
    public int    iRegionIndex = -1;
}

/// <summary>
/// One loadable piece of an avatar part; its name, type, unique id and param feed
/// PlayerAssetMgr.LoadAsset, and pInfo holds the result that the revalidation passes test and
/// DeleteLoadedAsset releases.
/// </summary>
public class LoadingPart
{
    public int              iSubPartIndex;
    public int              iMaterialIndex;
    public EAssetResType    ResType;
    public string           szAssetName;
    public string           szParam;
    public int              iPartUniqueId;  // 标识这是什么部件,比如MouthL1,MouthL2一个唯一id
    public AssetInfo        pInfo;
}

/// <summary>
/// Groups the parts of one avatar aspect; iAspectId becomes the first ParamData value of each part
/// request, and in attach mode the whole object goes to CreatedPlayer.UpdateAttach.
/// </summary>
public class LoadingAsset
{
    public AvatarEquip                  equip;
    public EAvatarParts                 iAspectId;
    public int                          iMeshRemoveIndex;
    public List<LoadingPart>            AssetParts;
}

public class LoadingShadowParam : BaseLoadParam
{
    public DancePlayer                  CreatedPlayer;
}

public class LoadingPlayerParam : BaseLoadParam
{
    /// <summary>
    /// With a value of 1, at most one revalidate-and-reload pass runs in total, because
    /// RetryLoadAsset and CheckAssetLoadDone both test and increment the same iRetryCount.
    /// </summary>
    public const int                    RETRY_LOAD_COUNT = 1;     // 重加载的次数
    public DancePlayer                  CreatedPlayer;
    public int                          iCurLoadCount = 0;
    public int                          iTotalLoadCount = 0;
    /// <summary>
    /// Absolute Time.time deadline, pushed 300 seconds ahead whenever loads are issued; a positive
    /// value also marks that StartLoadAsset has already run.
    /// </summary>
    public float                        TimeOut = 0.0f;
    public int                          iRetryCount = 0;
    public bool                         ClearAttach = false;
    /// <summary>
    /// Compared against EAvatarParts.Body: at or below Body the whole aspect is updated and attach
    /// animations are skipped; above it each LoadingAsset is applied as an attachment.
    /// </summary>
    public EAvatarParts                 eLoadPart;
    public List<LoadingAsset>           AssetDatas;         // 要加载的资源
    public List<BaseAvatar>             listAvatar;
    public List<AvatarEquip>            evoEquipList;
    public List<LoadingPlayerParamEx>   listExtAsset = null;    // 装备需要加载的附属资源

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StartLoadAsset()
    {
        // A positive TimeOut means loading already started, so a second call issues no duplicate
        // requests.
        if (TimeOut > 0f)
            return;

        TimeOut = Time.time + 300f;

        PlayerControl PC = PlayerControl.GetInstance();
        DataLoader LD = DataLoader.GetInstance();
        if (null != listAvatar)
        {
            // Every effect and animation request appends its LoadingPlayerParamEx here, so
            // CheckAssetLoadDone and DeleteLoadedAsset can reach it.
            listExtAsset = new List<LoadingPlayerParamEx>();

            for (int i = 0; i < listAvatar.Count; ++i)
            {
                BaseAvatar AvatarData = listAvatar[i];
                if (null == AvatarData)
                    continue;

                // Only the first effect request of each avatar carries the ClearAttach flag. For
                // example, three effects with ClearAttach true pass 1, 0, 0 as the second
                // ParamData value.
                bool bReplace = ClearAttach;

                // 添加换装相关的特效
                if (null != AvatarData.EffectGroup)
                {
                    int iEffectCount = AvatarData.EffectGroup.Count;
                    for (int iEffectIndex = 0; iEffectIndex < iEffectCount; ++iEffectIndex)
                    {
                        SAvatarEffect TempEffectData = AvatarData.EffectGroup[iEffectIndex];
                        // Id 0 and ids with no EffectList entry are skipped without creating a
                        // tracking entry.
                        if (0 == TempEffectData.EffectID)
                            continue;

                        EffectList EffectData = LD.GetEffectList(TempEffectData.EffectID);
                        if (null == EffectData)
                            continue;

                        LoadingPlayerParamEx Param = new LoadingPlayerParamEx(CreatedPlayer, this, CreatedPlayer.UpdateEquipEffect, TempEffectData);
                        listExtAsset.Add(Param);
                        ParticleAssetMgr.LoadAsset(EffectData.M_szPKGName, PC.LoadingPlayerExCallbackNew, new ParamData(AvatarData.nId, bReplace ? 1 : 0, EffectData.M_szName, Param));
                        bReplace = false;
                    }
                }

                // 只有装扮界面才需要加载这些动画
                if (eLoadPart <= EAvatarParts.Body)
                    continue;

                List<int> listAnim = new List<int>();
                // iDefaultIndex picks the animation flagged to play by default: 0 is the loop act,
                // 1 the UI idle and 2 the scene idle. In UI a nonzero UI idle wins, elsewhere a
                // nonzero scene idle. If that id equals AvatarLoopAct the index falls back to 0;
                // for example, loop 5 with UI idle 5 gives 0.
                int iDefaultIndex = 0;
                bool bIsSpecialAnim = PC.SpecialAnimAttachContains(((int)eLoadPart));
                if (bIsSpecialAnim)
                {
                    int iDefaultAnimId = 0;
                    if (CreatedPlayer.IsPlayerInUI())
                    {
                        if (0 != AvatarData.UI_StandAvatarIdle)
                        {
                            iDefaultAnimId = AvatarData.UI_StandAvatarIdle;
                            iDefaultIndex = 1;
                        }
                    }
                    else if (0 != AvatarData.Scene_StandAvatarIdle)
                    {
                        iDefaultAnimId = AvatarData.Scene_StandAvatarIdle;
                        iDefaultIndex = 2;
                    }

                    // 优先循环动画
                    if (AvatarData.AvatarLoopAct == iDefaultAnimId)
                        iDefaultIndex = 0;
                }

                // Every avatar reaching here gets its loop act requested. For non-special parts
                // the index stays 0, so the loop act is the default.
                LoadAttachAnim(AvatarData.AvatarLoopAct, ref listAnim, 0 == iDefaultIndex);
                if (!bIsSpecialAnim)
                    continue;

                // 界面动画:循环待机,展示动画,展示循环待机
                LoadAttachAnim(AvatarData.UI_StandAvatarIdle, ref listAnim, 1 == iDefaultIndex);
                LoadAttachAnim(AvatarData.UI_StandAvatarShow, ref listAnim);
                LoadAttachAnim(AvatarData.UI_ExhibitAvatarIdle, ref listAnim);
                LoadAttachAnim(AvatarData.UI_ChangeClothesAvatarShow, ref listAnim);

                // 场景动画:循环待机,展示动画,移动动画,移动达到目标的展示动画,
                // 入场动画,入场达到目标点的循环待机,胜利动画,胜利达到目标点的循环待机
                LoadAttachAnim(AvatarData.Scene_StandAvatarIdle, ref listAnim, 2 == iDefaultIndex);
                LoadAttachAnim(AvatarData.Scene_StandAvatarShow, ref listAnim);
                LoadAttachAnim(AvatarData.Scene_MoveAvatar, ref listAnim);
                LoadAttachAnim(AvatarData.Scene_MoveAvatarShow, ref listAnim);
                LoadAttachAnim(AvatarData.Scene_EnterAvatarIdle, ref listAnim);
                LoadAttachAnim(AvatarData.Scene_EnterAvatarShow, ref listAnim);
                LoadAttachAnim(AvatarData.Scene_WinAvatarIdle, ref listAnim);
                LoadAttachAnim(AvatarData.Scene_WinAvatarShow, ref listAnim);
                // Called once all animation requests for this avatar are issued, not once they
                // complete.
                CreatedPlayer.OnLoadSpecialAnimAttach(AvatarData);
            }
        }

        // Runs after the avatar effects and animations, so evolution effects append to the same
        // listExtAsset.
        LoadEquipEvoEffect();

        // 加载avatar与装配相关资源
        for (int i = 0, iCount = AssetDatas.Count; i < iCount; ++i)
        {
            LoadingAsset asset = AssetDatas[i];
            for (int j = 0, jCount = asset.AssetParts.Count; j < jCount; ++j)
            {
                LoadingPart Part = asset.AssetParts[j];
                // The ParamData carries aspect id, part unique id, szParam and this object, so the
                // shared PlayerControl callback can route the result back.
                PlayerAssetMgr.LoadAsset(Part.szAssetName, Part.ResType,
                                                  PC.LoadingPlayerCallback,
                                                  new ParamData((int)(asset.iAspectId), Part.iPartUniqueId, Part.szParam, this));
            }
        }
    }

    /// <summary>
    /// Parts whose pInfo is valid count toward iCurLoadCount; invalid ones are released and
    /// requested again. Returns false when the retry is spent or there are no parts. If all parts
    /// are valid, e.g. 4 of 4 with a total of 4, it goes straight to CheckAssetLoadDone.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool RetryLoadAsset()
    {
        if (iRetryCount >= LoadingPlayerParam.RETRY_LOAD_COUNT)
            return false;

        if (AssetDatas.Count <= 0)
            return false;

        iRetryCount++;      // 加载尝试次数
        // Reset so this pass rebuilds the count from scratch.
        iCurLoadCount = 0;

        for (int i = 0; i < AssetDatas.Count; ++i)
        {
            LoadingAsset asset = AssetDatas[i];
            if (null == asset.AssetParts)
                continue;

            for (int j = 0; j < asset.AssetParts.Count; ++j)
            {
                LoadingPart Part = asset.AssetParts[j];
                if (Part.pInfo != null && Part.pInfo.IsAssetValid())
                {
                    iCurLoadCount++;
                    continue;
                }

                if (null != Part.pInfo)
                {
                    // A present but invalid asset is deleted by name before the part is requested
                    // again.
                    PlayerAssetMgr.DeleteAsset(Part.szAssetName, true, true);
                }

                TimeOut = Time.time + 300f;
                PlayerAssetMgr.LoadAsset(Part.szAssetName, Part.ResType, PlayerControl.GetInstance().LoadingPlayerCallback, new ParamData((int)(asset.iAspectId), Part.iPartUniqueId, Part.szParam, this));
            }
        }

        if (iCurLoadCount >= iTotalLoadCount)
            CheckAssetLoadDone();

        return true;
    }

    /// <summary>
    /// Requests one animation clip for the attach part. Ids of 0 or less, and ids already in
    /// listAnim, are ignored, so an id shared by several slots loads once and keeps its first
    /// slot's default flag. listExtAsset must already exist; StartLoadAsset creates it before
    /// calling.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadAttachAnim(int iAnimId, ref List<int> listAnim, bool bDefaultPlay = false)
    {
        if (null == CreatedPlayer)
            return;
        if (iAnimId <= 0)
            return;
        if (listAnim.Contains(iAnimId))
            return;

        // Recorded before the name check, so an id whose name is rejected is not tried again for
        // later slots.
        listAnim.Add(iAnimId);
        string AnimName = DataLoader.GetInstance().GetAnimName(CreatedPlayer.GetAnimTabType(), iAnimId);
        if (!PlayerAssetMgr.IsValidAssetName(AnimName))
            return;

        LoadingPlayerParamEx Param = new LoadingPlayerParamEx(CreatedPlayer, this, CreatedPlayer.LoadAttachAnimCallback);
        listExtAsset.Add(Param);

        PlayerAssetMgr.LoadAsset(AnimName, EAssetResType.AnimClip,
                                              PlayerControl.GetInstance().LoadingPlayerExCallbackNew,
                                              new ParamData(((int)eLoadPart), bDefaultPlay ? 1 : 0, Param));
    }

    /// <summary>
    /// For each equip with a nonzero evolution EffectId, loads every effect of each avatar listed
    /// in its evolution config. Requests are tagged with the equip's own avatar id, not the effect
    /// avatar's id. bReplace resets per equip, so only the first effect of each equip carries
    /// ClearAttach.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadEquipEvoEffect()
    {
        if (null == evoEquipList)
            return;

        PlayerControl PC = PlayerControl.GetInstance();
        DataLoader LD = DataLoader.GetInstance();
        // Created here when no avatar list was given, so evolution-only loads are still tracked.
        if (null == listExtAsset)
            listExtAsset = new List<LoadingPlayerParamEx>();

        for (int i = 0; i < evoEquipList.Count; ++i)
        {
            AvatarEquip equip = evoEquipList[i];
            if (null == equip || null == equip.evolutionData)
                continue;

            // 装备进化特效
            if (0 == equip.evolutionData.EffectId)
                continue;

            BaseAvatar equipAvatar = LD.GetBaseAvatar(equip.nAvatarID);
            if (null == equipAvatar)
                continue;

            NewEvolve evo = LD.GetEvoConf(equip.evolutionData.EffectId);
            if (null == evo || null == evo.EffectAvatar)
                continue;

            BaseAvatar evoAvator = null;
            bool bReplace = ClearAttach;
            for (int avatarIndex = 0; avatarIndex < evo.EffectAvatar.Count; avatarIndex++)
            {
                evoAvator = LD.GetBaseAvatar(evo.EffectAvatar[avatarIndex]);
                if (null == evoAvator || null == evoAvator.EffectGroup || evoAvator.EffectGroup.Count <= 0)
                    continue;

                for (int iEffectIndex = 0; iEffectIndex < evoAvator.EffectGroup.Count; ++iEffectIndex)
                {
                    SAvatarEffect TempEffectData = evoAvator.EffectGroup[iEffectIndex];
                    if (0 == TempEffectData.EffectID)
                        continue;

                    EffectList EffectData = LD.GetEffectList(TempEffectData.EffectID);
                    if (null == EffectData)
                        continue;

                    LoadingPlayerParamEx Param = new LoadingPlayerParamEx(CreatedPlayer, this, CreatedPlayer.UpdateEquipEffect, TempEffectData);

                    listExtAsset.Add(Param);
                    ParticleAssetMgr.LoadAsset(EffectData.M_szPKGName, PC.LoadingPlayerExCallbackNew, new ParamData(equipAvatar.nId, bReplace ? 1 : 0, EffectData.M_szName, Param));

                    bReplace = false;
                }
            }

        }
    }

    /// <summary>
    /// Releases each AssetInfo obtained by part and side loads, deleting by the loaded name and
    /// clearing pInfo so a repeated call deletes nothing twice.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteLoadedAsset()
    {
        for (int i = 0, iCount = AssetDatas.Count; i < iCount; ++i)
        {
            LoadingAsset asset = AssetDatas[i];
            if (null == asset)
                continue;

            for (int j = 0; j < asset.AssetParts.Count; ++j)
            {
                LoadingPart Part = asset.AssetParts[j];
                if (null != Part.pInfo)
                {
                    PlayerAssetMgr.DeleteAsset(Part.pInfo.szName, true, true);
                    Part.pInfo = null;
                }
            }
        }

        if (null != listExtAsset)
        {
            int iCount = listExtAsset.Count;
            for (int index = 0; index < iCount; ++index)
            {
                LoadingPlayerParamEx Param = listExtAsset[index];
                if (null != Param.pInfo)
                {
                    PlayerAssetMgr.DeleteAsset(Param.pInfo.szName, true, true);
                    Param.pInfo = null;
                }
            }
        }
    }

    /// <summary>
    /// Decides whether the whole load is finished and, if so, applies it. With parts and a nonzero
    /// total, finished means the counter reached the total. On the first such arrival, all parts
    /// are revalidated, and any reload postpones completion. Otherwise finished means every side
    /// load has a pInfo; empty lists count as finished.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CheckAssetLoadDone()
    {
        if (null == CreatedPlayer)
            return;

        bool bAssetLoadDone = true;
        // 检查资源加载是否成功
        if (AssetDatas.Count > 0 && iTotalLoadCount > 0)
        {
            bAssetLoadDone = iCurLoadCount >= iTotalLoadCount;
            // 全部加载完成后再检查一次资源是否有效,无效的重新加载
            if (bAssetLoadDone && iRetryCount < LoadingPlayerParam.RETRY_LOAD_COUNT)
            {
                // Spends the retry here, so a later call that reaches the total skips revalidation
                // and completes.
                iRetryCount++;
                iCurLoadCount = 0;
                for (int i = 0; i < AssetDatas.Count; ++i)
                {
                    LoadingAsset asset = AssetDatas[i];
                    if (null == asset.AssetParts)
                    {
                        continue;
                    }

                    for (int j = 0; j < asset.AssetParts.Count; ++j)
                    {
                        LoadingPart Part = asset.AssetParts[j];
                        if (Part.pInfo != null && Part.pInfo.IsAssetValid())
                        {
                            iCurLoadCount++;
                            continue;
                        }

                        if (null != Part.pInfo)
                        {
                            PlayerAssetMgr.DeleteAsset(Part.szAssetName, true, true);
                        }
                        
                        // One invalid part is enough to defer completion to a later call.
                        bAssetLoadDone = false;
                        TimeOut = Time.time + 300f;
                        PlayerAssetMgr.LoadAsset(Part.szAssetName, Part.ResType,
                                                 PlayerControl.GetInstance().LoadingPlayerCallback,
                                                 new ParamData((int)(asset.iAspectId), Part.iPartUniqueId, Part.szParam, this));
                    }
                }
            }
        }
        else if (null != listExtAsset)  // 如果仅装备有特效
        {
            for (int i = 0, iCount = listExtAsset.Count; i < iCount; ++i)
            {
                if (null == listExtAsset[i].pInfo)
                {
                    bAssetLoadDone = false;
                    break;
                }
            }
        }

        if (!bAssetLoadDone)
            return;

        // Whole-aspect loads pass the full list at once; attach loads apply each LoadingAsset
        // separately.
        if (eLoadPart <= EAvatarParts.Body)
            CreatedPlayer.UpdateAspect(AssetDatas);
        else
        {
            for (int i = 0, iCount = AssetDatas.Count; i < iCount; ++i)
            {
                LoadingAsset asset = AssetDatas[i];
                CreatedPlayer.UpdateAttach(asset);
            }
        }

        CreatedPlayer.CalculateHeadwearAndNameHeight();
        if (null != listExtAsset)
        {
            for (int i = 0, iCount = listExtAsset.Count; i < iCount; ++i)
            {
                LoadingPlayerParamEx Param = listExtAsset[i];
                if (null == Param.LoadDoneFunc)
                    continue;

                // In the parts branch side loads are not checked, so pInfo may still be null when
                // passed here.
                Param.LoadDoneFunc(Param.pInfo, Param.paramData);
            }
        }

        CreatedPlayer.Deal_ColorDIY();
        // Runs after all callbacks, so the event fires only once the player has been updated.
        CreatedPlayer.RemoveLoadingParam(this, false);
        EventMgr.Instance.FireEvent(EEventType.UpdatePlayerAspect, this);
    }
}

/// <summary>
/// Tracks one side load tied to a main LoadingPlayerParam. pInfo holds its result, and
/// CheckAssetLoadDone passes pInfo and paramData to LoadDoneFunc. objParam carries the
/// SAvatarEffect for effect loads and is null for animations.
/// </summary>
public class LoadingPlayerParamEx : BaseLoadParam
{
    public delegate void OnLoadDoneCallback(AssetInfo pInfo, ParamData paramData);

    public DancePlayer          CreatedPlayer;
    public AssetInfo            pInfo = null;
    public ParamData            paramData;
    public LoadingPlayerParam   MainParam = null;
    public OnLoadDoneCallback   LoadDoneFunc;
    public object               objParam = null;
    public bool                 bDeleted = false;              // LoadingPlayerParam对象已经被删除;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public LoadingPlayerParamEx(DancePlayer player, LoadingPlayerParam mainParam, OnLoadDoneCallback loadDoneFunc, object param = null)
    {
        CreatedPlayer = player;
        MainParam = mainParam;
        LoadDoneFunc = loadDoneFunc;
        objParam = param;
    }

    /// <summary>
    /// True only while the player exists and still reports MainParam as loading; a null player
    /// gives false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsParamValid()
    {
        if (null != CreatedPlayer && CreatedPlayer.IsParamInLoading(MainParam))
        {
            return true;
        }

        return false;
    }
}

class LoadPlayerDecalParam : BaseLoadParam
{
    public UnityEngine.Vector4 DecalAlpha;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public LoadPlayerDecalParam(UnityEngine.Vector4 _Alpha)
    {
        DecalAlpha = _Alpha;
    }
}
