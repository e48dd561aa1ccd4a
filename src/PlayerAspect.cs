/*
 * PlayerAspect records everything one avatar part has put on a DancePlayer so it can all be
 * released together: model, texture and material asset ids, attached objects and particles,
 * decals, skinned mesh objects, ride transforms and a custom picture. The Add methods append to
 * these lists and set iAvatarId, taking a fresh iUniqueId from a static counter shared by all
 * instances. Attached objects are moved onto the player's layer and may be switched off by the
 * current room's hide mode. Attach animations are added by AddAttachAnim and chosen from
 * BaseAvatar table values through GetAttachAnimId. DeleteAspect undoes all of it, which depends on
 * iAvatarId still being set when it starts.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

public partial class PlayerAspect
{
    /// <summary>
    /// AddAspect and AddAttach overwrite this value, while AddParticle and AddMaterialAsset set it
    /// only while it is still 0. DeleteAspect resets it to 0, and the PlayAttach methods return
    /// early while it is 0.
    /// </summary>
    public int iAvatarId; //0表示基础外观
    /// <summary>
    /// Reassigned from the shared counter on construction, on MakeNewUniqueId, on AddAspect and
    /// AddAttach, on the first AddParticle or AddMaterialAsset, and on DeleteAspect, so its value
    /// changes whenever the aspect's contents are replaced.
    /// </summary>
    public int iUniqueId;
    public DancePlayer Player;
    public Transform RideBone;
    public Transform RideObject;
    public string CustomPicName;
    public Material CustomPicMat;
    public int CustomPicLoadId;
    /// <summary>
    /// DeleteAspect unloads the custom icon only when this is true and CustomPicName is not empty;
    /// SetCustomMaterialPicInfo resets it to false.
    /// </summary>
    public bool CustomMatLoaded;
    public List<string> ModelAssets;      //使用到的所有模型类资源id
    public List<AttachObjInst> AttachObjects; //外观上面挂点对象
    public List<string> ParticleAssets; //使用到的所有特效资源id
    public List<AttachObjInst> AttachParticles; //外观上面挂点特效对象
    public List<string> ModelMaterials;      //使用到的材质实例第一次赋值
    public List<DecalAsset> DecalAssets;  //使用到的贴花，为了卸载的时候能删掉
    public List<SkinMeshObjInst> SkinMeshObjects;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PlayerAspect(DancePlayer player)
    {
        Player = player;
        iUniqueId = MakeUniqueId();
        CustomPicName = string.Empty;
        // Every list is created here, so the Add and Delete methods index them without checking
        // for null lists.
        ModelAssets = new List<string>();
        AttachObjects = new List<AttachObjInst>();
        ParticleAssets = new List<string>();
        AttachParticles = new List<AttachObjInst>();
        ModelMaterials = new List<string>();
        DecalAssets = new List<DecalAsset>();
        SkinMeshObjects = new List<SkinMeshObjInst>();
    }
    /// <summary>
    /// Static, so ids come from one sequence across every PlayerAspect. The pre-increment in
    /// MakeUniqueId makes the first id issued 1.
    /// </summary>
    static int UniqueIdCounter;
    [MethodImpl(MethodImplOptions.NoInlining)]
	static int MakeUniqueId()
	{
        return ++UniqueIdCounter;
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void MakeNewUniqueId()
	{
		iUniqueId = MakeUniqueId();
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void ChangeLayerAttach(ELayer eLayer)
	{
		string szLayerName = DancePlayer.GetLayerName(eLayer);

		// An unknown layer has an empty name; returning here leaves every object on its current
		// layer.
		if(string.IsNullOrEmpty(szLayerName))
		{
			return;
		}

		// Re-layers every attach object each time, not only the newest one. Null entries and
		// objects Unity has destroyed (for which the overloaded == null is true) are skipped.
		for(int i = 0; i < AttachObjects.Count; ++ i)
		{
			if((null == AttachObjects[i]) || (null == AttachObjects[i].Obj))
			{
				continue;
			}

			//设置身上的特效等物体
			GlobalFunction.SetLayerRecurrence(AttachObjects[i].Obj, szLayerName);
		}
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void ChangeLayerParticles(ELayer eLayer)
	{
		string szLayerName = DancePlayer.GetLayerName(eLayer);

		if(string.IsNullOrEmpty(szLayerName))
		{
			return;
		}

		// Same walk as ChangeLayerAttach, but over the particle list. AddParticle calls it after
		// each add, so earlier particles are re-layered too.
		for(int i = 0; i < AttachParticles.Count; ++ i)
		{
			if(null == AttachParticles[i])
			{
				continue;
			}

			if(null == AttachParticles[i].Obj)
			{
				continue;
			}

			//设置身上的特效等物体
			GlobalFunction.SetLayerRecurrence(AttachParticles[i].Obj, szLayerName);
		}
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void AddAspect(string szAsset, int AvatarId)
	{
        // Unlike AddParticle and AddMaterialAsset, this replaces any avatar id already held.
        iAvatarId = AvatarId;
        iUniqueId = MakeUniqueId();

		ModelAssets.Add(szAsset);
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddSkinObject(GameObject Obj, SkinnedMeshRenderer SkinMesh = null)
    {
        // The renderer is optional. DeleteAspect destroys NewMesh first and then Obj, skipping
        // whichever is null.
        var SkinObj = new SkinMeshObjInst();
        SkinObj.Obj = Obj;
        SkinObj.NewMesh = SkinMesh;
        SkinMeshObjects.Add(SkinObj);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void AddAttach(string szAsset, GameObject Obj, Transform SpecialParent, int AvatarId, ELayer eLayer, int iSubPartIndex, EAvatarParts ePart, SInstallTransform pAttachTF)
	{
		AttachObjInst objAttachParam = new AttachObjInst();
        objAttachParam.Obj = Obj;
        // The renderer and the Animation are looked up once, in Obj or its children, and cached.
        // keyFrameEvt exists only when an Animation was found, so AddAttachAnim and
        // ResetAnimations check it for null.
        objAttachParam.ObjRenderer = Obj.GetComponentInChildren<Renderer>();
        objAttachParam.ObjAnim = Obj.GetComponentInChildren<Animation>();
        objAttachParam.InstallInfo = pAttachTF;
        if (null != objAttachParam.ObjAnim)
        {
            objAttachParam.keyFrameEvt = new AnimKeyFrameEventHandler(objAttachParam.ObjAnim);
        }
        objAttachParam.SpecialParent = SpecialParent;

        iAvatarId = AvatarId;
        iUniqueId = MakeUniqueId();

		// ModelAssets keeps duplicates; DeleteAspect releases each entry once, so two adds of the
		// same id give two releases.
		ModelAssets.Add(szAsset);

		objAttachParam.iSubPartIndex = iSubPartIndex;
		AttachObjects.Add(objAttachParam);

		//将新的附加部分调整到自身的层当中去
		ChangeLayerAttach(eLayer);
		RefreshAspectHide(Obj, ePart, false, AvatarId);
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void SetRideInfo(Transform _RideObj, Transform _RideBone)
	{
		RideObject = _RideObj;
		RideBone = _RideBone;
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void SetCustomMaterialPicInfo(Material Mat, string szPicName, int iLoadId)
	{
		CustomPicMat = Mat;
        CustomPicName = szPicName;
		CustomPicLoadId = iLoadId;
		CustomMatLoaded = false;
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void AddParticle(int _AvatarId, string szAsset, GameObject Obj, Transform SpecialParent, ELayer eLayer, SAvatarEffect objAttachParam, EAvatarParts ePart, SInstallTransform pAttachTF)
	{
        // A particle added to an aspect that already has an avatar keeps the existing id and
        // unique id. A fresh aspect (id 0) takes the particle's avatar id.
        if (iAvatarId == 0)
        {
            //如果原来没有设置过avatar，那么设置avatar
            iAvatarId = _AvatarId;
            iUniqueId = MakeUniqueId();
        }

        AttachObjInst instAttach = new AttachObjInst();
        instAttach.Obj = Obj;
        instAttach.InstallInfo = pAttachTF;
        instAttach.SpecialParent = SpecialParent;
        instAttach.AttachParam = objAttachParam;
        AttachParticles.Add(instAttach);
        ChangeLayerParticles(eLayer);
        // The hide check uses the avatar id passed in, not iAvatarId, which may belong to an
        // earlier part.
        RefreshAspectHide(Obj, ePart, true, _AvatarId);

        // The instance is recorded even when the asset name is empty; only named assets are later
        // released through ParticleAssetMgr.
        if (!string.IsNullOrEmpty(szAsset))
        {
            ParticleAssets.Add(szAsset);
        }
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void AddMaterialAsset(string szAsset,string szAssetName,int _AvatarId)
	{
        if(iAvatarId == 0)
        {
            //如果原来没有设置过avatar，那么设置avatar
            iAvatarId = _AvatarId;
            iUniqueId = MakeUniqueId();
        }

        ModelAssets.Add(szAsset);

		//防止多次分配材质造成问题
		if(!ModelMaterials.Contains(szAssetName))
		{
			ModelMaterials.Add(szAssetName);
		}
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void AddTextureAsset(string szAsset)
	{
		//纹理资源id加到模型资源集合里面去
		ModelAssets.Add(szAsset);
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddDecalAsset(AssetInfo pInfo, int iRegionIndex)
    {
        // Each region index holds at most one decal. With regions [2, 5], adding region 5 releases
        // the old asset at index 1, removes it and appends the new entry, giving [2, 5]. The break
        // is needed because RemoveAt shifts later entries while iCount stays stale.
        int iCount = DecalAssets.Count;
        for (int i = 0; i < iCount; ++i)
        {
            if (iRegionIndex != DecalAssets[i].iRegionIndex)
            {
                continue;
            }

            //已经存在这个贴花了,先删除旧的
            IconAssetMgr.DeleteAsset(DecalAssets[i].Asset, true);
            DecalAssets.RemoveAt(i);
            break;
        }

        DecalAsset pAdd = new DecalAsset();
        pAdd.Asset = pInfo.szName;
        pAdd.iRegionIndex = iRegionIndex;
        DecalAssets.Add(pAdd);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void AddAttachAnim(AnimationClip pAnimClip, ParamData paramData)
	{
		if (null == pAnimClip)
		{
			return;
		}

        // The clip is added under paramData.szAssetName to each attach object that has an
        // Animation but no state of that name yet, so repeated calls add nothing twice.
        for(int i = 0; i < AttachObjects.Count; ++ i)
        {
            var Obj = AttachObjects[i];
            if(null == Obj.ObjAnim)
            {
                continue;
            }

            Animation animation = Obj.ObjAnim;
            if(null == animation || null != animation[paramData.szAssetName])
            {
                continue;
            }

            animation.AddClip(pAnimClip, paramData.szAssetName);

			//添加动画关键帧到动画中，用于声音特效
			if (null != Obj.keyFrameEvt)
			{
				Obj.keyFrameEvt.AddKeyFrameDataToAnimation(paramData.szAssetName,
					AnimKeyFrameDataManager.GetInstance().GetAnimKeyFrameData(paramData.szAssetName));
			}

            // 为退出状态记录下当前动画
            if (paramData.iParam2 == 1)
            {
                Obj.LastAnimName = paramData.szAssetName;
                animation.Play(paramData.szAssetName);
            }
        }
    }
    /// <summary>
    /// Stops and removes the clips AddAttachAnim put on an attach object's Animation (each state is
    /// named after its clip's asset) and releases those assets, as the chest does with its clips.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void DeleteAttachAnimClip(Animation pAnimation)
    {
        if (null == pAnimation)
        {
            return;
        }

        // Names are gathered first and removed in a second loop, so the Animation's states are not
        // removed while they are being enumerated.
        List<string> listName = new List<string>();
        foreach (AnimationState pState in pAnimation)
        {
            if (null != pState)
            {
                listName.Add(pState.name);
            }
        }

        for (int i = 0; i < listName.Count; ++i)
        {
            pAnimation.Stop(listName[i]);
            pAnimation.RemoveClip(listName[i]);
            PlayerAssetMgr.DeleteAsset(listName[i], true, true);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    int GetAttachAnimId(EAnimPlayType ePlayType, int iAnimType, out bool DoAnimCrossFade)
    {
        // Crossfade stays on except for Scene_Move with iAnimType other than 1. A missing
        // BaseAvatar or a play type outside the switch yields 0, which PlayAttachAnim treats as
        // nothing to play.
        DoAnimCrossFade = true;

        BaseAvatar pInfo = DataLoader.GetInstance().GetBaseAvatar(iAvatarId);
        if (null == pInfo)
        {
            return 0;
        }

        // Starts at 0 and adds exactly one table value, so the result is that value. iAnimType 1
        // picks the Show column, and any other value picks Idle or the plain column. UI_Exhibit
        // and Change_Clothes ignore iAnimType. For example, Scene_Move with 0 returns
        // Scene_MoveAvatar with crossfade off.
        int ATTACH_ANIM = 0;

        switch (ePlayType)
        {
            case EAnimPlayType.UI:
                {
                    if (iAnimType == 1)
                    {
                        ATTACH_ANIM += pInfo.UI_StandAvatarShow;
                    }
                    else
                    {
                        ATTACH_ANIM += pInfo.UI_StandAvatarIdle;
                    }
                }
                break;
            case EAnimPlayType.UI_Exhibit:
                {
                    ATTACH_ANIM += pInfo.UI_ExhibitAvatarIdle;
                }
                break;
            case EAnimPlayType.Change_Clothes:
                {
                    ATTACH_ANIM += pInfo.UI_ChangeClothesAvatarShow;
                }
                break;
            case EAnimPlayType.Scene_Stand:
                if (iAnimType != 1)
                {
                    ATTACH_ANIM += pInfo.Scene_StandAvatarIdle;
                }
                else
                {
                    ATTACH_ANIM += pInfo.Scene_StandAvatarShow;
                }
                break;
            case EAnimPlayType.Scene_Move:
                {
                    if (iAnimType == 1)
                    {
                        ATTACH_ANIM += pInfo.Scene_MoveAvatarShow;
                    }
                    else
                    {
                        ATTACH_ANIM += pInfo.Scene_MoveAvatar;
                        DoAnimCrossFade = false;
                    }
                }
                break;
            case EAnimPlayType.Scene_Enter:
                {
                    if (iAnimType == 1)
                    {
                        ATTACH_ANIM += pInfo.Scene_EnterAvatarShow;
                    }
                    else
                    {
                        ATTACH_ANIM += pInfo.Scene_EnterAvatarIdle;
                    }
                }
                break;
            case EAnimPlayType.Scene_Win:
                {
                    if (iAnimType == 1)
                    {
                        ATTACH_ANIM += pInfo.Scene_WinAvatarShow;
                    }
                    else
                    {
                        ATTACH_ANIM += pInfo.Scene_WinAvatarIdle;
                    }
                }
                break;
        }
        return ATTACH_ANIM;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayAttachIdleAnim()
    {
        if (iAvatarId == 0)
        {
            return;
        }
        if (null == Player)
        {
            return;
        }
        if(AttachObjects.Count < 1)
        {
            return;
        }

        bool DoAnimCrossFade = true;

        // Idle always passes iAnimType 0, so it picks UI_StandAvatarIdle in UI and
        // Scene_StandAvatarIdle in a scene, both cross-faded.
        int ATTACH_ANIM = GetAttachAnimId(Player.IsPlayerInUI() ? EAnimPlayType.UI : EAnimPlayType.Scene_Stand, 0, out DoAnimCrossFade);
		PlayAttachAnim(ATTACH_ANIM, DoAnimCrossFade);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayAttachMoveAnim()
    {
        if (iAvatarId == 0)
        {
            return;
        }
        if (null == Player)
        {
            return;
        }
        if (AttachObjects.Count < 1)
        {
            return;
        }

        bool DoAnimCrossFade = true;

        // With iAnimType 0 this resolves to Scene_MoveAvatar, which GetAttachAnimId marks for a
        // plain Play without crossfade.
        int ATTACH_ANIM = GetAttachAnimId(EAnimPlayType.Scene_Move, 0, out DoAnimCrossFade);
        PlayAttachAnim(ATTACH_ANIM, DoAnimCrossFade);
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlayAttachAnim(int iAnimId, bool bCrossFade)
    {
        //播放身上特效等对象的idle动画
        if (iAnimId <= 0)
        {
            return;
        }
        if (AttachObjects.Count < 1)
        {
            return;
        }
        if (null == Player)
        {
            return;
        }
		// The id is turned into a clip name through the player's animation table type, so the same
		// id can name different clips for different players.
		string szAttachName = DataLoader.GetInstance().GetAnimName(Player.GetAnimTabType(), iAnimId);
        if (string.IsNullOrEmpty(szAttachName))
        {
            return;
        }
        for(int i = 0; i < AttachObjects.Count; ++ i)
        {
            var Obj = AttachObjects[i];
            if(null == Obj.ObjAnim)
            {
                continue;
            }
            AnimationState pAnimState = Obj.ObjAnim[szAttachName];
            // Only objects that have this state and are not already playing it restart, so
            // repeated idle or move calls leave a running clip alone. Resetting time to 0 and
            // calling Sample applies the first frame at once.
            if (null != pAnimState && !Obj.ObjAnim.IsPlaying(szAttachName))
            {
                // Recorded so ResetAnimations replays this clip when the object is reactivated.
                Obj.LastAnimName = szAttachName;
                pAnimState.time = 0.0f;
                if (bCrossFade)
                {
                    Obj.ObjAnim.CrossFade(szAttachName, CommonHeader.CROSS_FADE_TIME);
                }
                else
                {
                    Obj.ObjAnim.Play(szAttachName);
                }
                Obj.ObjAnim.Sample();
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteAspect(GameObject Parent, bool bCanPlayIdle = true, bool bFromDestroyObject = false)
    {
        // Captured before the lists are cleared below; it decides at the end whether the part had
        // models to leave.
        bool bTakeEffect = ModelAssets.Count > 0;

        // Looked up while iAvatarId still holds the part's id, which is reset to 0 further down.
        var Base = DataLoader.GetInstance().GetBaseAvatar(iAvatarId);
        // Removing an expression part puts each face material instance back on the face, slot i
        // taking the material at index i of the face aspect's list.
        if (Base != null && null != Player && Base.ePart == EAvatarParts.Expression)
        {
            var pFaceAspect = Player.GetAspect(EAvatarParts.Face);
            if (null != pFaceAspect && null != pFaceAspect.ModelMaterials)
	        {
                for (int i = 0; i < pFaceAspect.ModelMaterials.Count; ++i )
		        {
			        Material pMat = Player.GetMaterialInst(pFaceAspect.ModelMaterials[i]);
                    if (null != pMat)
                    {
                        Player.UpdateFaceMaterial(pMat, i);
                    }
		        }
	        }
        }

        // 还原骑乘时模型的坐标
        if (null != RideObject && null != Player && null != Player.PlayerMeshTrans)
        {
			// A ride offsets the player's mesh, so its local position goes back to zero when the
			// ride part is removed.
			Player.PlayerMeshTrans.localPosition = Vector3.zero;
        }

        //如果是自定义头像
        if (CustomMatLoaded && !string.IsNullOrEmpty(CustomPicName))
        {
            UserHeadIconLoader.UnloadIcon(CustomPicName, CustomPicLoadId);
        }

        //删除材质实例
        for (int i = 0; i < ModelMaterials.Count; ++i)
        {
            Player.DeleteMaterialInst(ModelMaterials[i]);
        }

        for(int i = 0; i < AttachObjects.Count; ++ i)
		{
			var Obj =  AttachObjects[i];
			if(null == Obj.Obj)
			{
				continue;
			}

            // Clips are removed and their assets released while the object still exists, because
            // DeleteAttachAnimClip reads its Animation component.
            DeleteAttachAnimClip(Obj.ObjAnim);

            GameObject.DestroyImmediate(Obj.Obj);
		}

        for (int i = 0; i < SkinMeshObjects.Count; ++i)
        {
            var Info = SkinMeshObjects[i];
            if(null != Info.NewMesh)
            {
                GameObject.DestroyImmediate(Info.NewMesh);
            }
            if (null != Info.Obj)
            {
                GameObject.DestroyImmediate(Info.Obj);
            }
        }

        //删除挂件资源
        for (int i = 0; i < ModelAssets.Count; ++i )
        {
            // Releases every model, texture and material asset id recorded by the Add methods,
            // duplicates included.
            PlayerAssetMgr.DeleteAsset(ModelAssets[i], true, true);
        }

        //删除所有的特效等对象
        for (int i = 0; i < AttachParticles.Count; ++i)
        {
            if (null != AttachParticles[i].Obj)
            {
                GameObject.DestroyImmediate(AttachParticles[i].Obj);
            }
        }
        //删除直接使用的特效
        for (int i = 0; i < ParticleAssets.Count; ++i )
        {
            ParticleAssetMgr.DeleteAsset(ParticleAssets[i], true);
        }

        //删除贴花
        int iCount = DecalAssets.Count;
        for (int i = 0; i < iCount; ++i )
        {
            IconAssetMgr.DeleteAsset(DecalAssets[i].Asset, true);
        }

        //删除自定义图标
        CustomPicName = string.Empty;
        CustomPicMat = null;
        CustomPicLoadId = 0;
        CustomMatLoaded = false;
        // With the id back at 0 and a new unique id, later AddParticle or AddMaterialAsset calls
        // treat this aspect as empty.
        iAvatarId = 0;
        iUniqueId = MakeUniqueId();

        RideBone = null;
        RideObject = null;

        ModelAssets.Clear();
        AttachObjects.Clear();

        ModelMaterials.Clear();
        DecalAssets.Clear();

        ParticleAssets.Clear();
        AttachParticles.Clear();
        SkinMeshObjects.Clear();

        // Uses Base from the start of the method. It is skipped when called while the object is
        // being destroyed, and the idle flag is true only if the part had model assets and
        // bCanPlayIdle is set.
        if (null != Base && null != Player && !bFromDestroyObject)
        {
            if(PlayerControl.GetInstance().SpecialAnimAttachContains((int)(Base.ePart)))
            {
                Player.OnLeaveSpecialAnimAttach(Base, bTakeEffect && bCanPlayIdle);
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void ActiveAspect(bool bActive)
    {
        if (null != AttachObjects)
        {
            foreach (var Obj in AttachObjects)
            {
                if (null == Obj.Obj)
                {
                    continue;
                }

                Obj.Obj.SetActive(bActive);

                // ResetAnimations walks every attach object, not only the one just activated.
                if (bActive)
                {
                    //如果回收，内部的循环动画会停止，需要在启动时强行采样
                    ResetAnimations();
                }
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ActiveParticles(bool bActive)
    {
        //激活特效对象
        for (int i = 0; i < AttachParticles.Count; ++i)
        {
            if (null == AttachParticles[i].Obj)
            {
                continue;
            }

            AttachParticles[i].Obj.SetActive(bActive);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
	void RefreshAspectHide(GameObject obj, EAvatarParts ePart, bool bParticle, int iAvatarId)
	{
		// The part is first checked against the low-setting rules for particles or for attached
		// objects; parts those rules do not cover are never hidden here.
		if(bParticle)
		{
			if(!GlobalFunction.IsParticleHideByLow(ePart))
			{
				return;
			}
		}
		else
		{
			if(!GlobalFunction.IsAttachHideByLow(ePart, iAvatarId))
			{
				return;
			}
		}

		if(null == obj)
		{
			return;
		}
		EHideType eHideType = EHideType.None;
		//多人匹配界面，使用匹配房间的隐藏模式
        if (MatchRoom.Instance.InInviteRoom)
        {
            eHideType = MatchRoom.Instance.HideType;
        }

		//如果是在舞蹈房间界面，则使用舞蹈房间的隐藏模式
        if (MusicDanceMain.GetInstance().InDanceRoom)
        {
            eHideType = MusicDanceMain.GetInstance().HideType;
        }

		// Hiding happens only at HideStage level or above. Lower levels and None leave the object
		// active.
		if(eHideType >= EHideType.HideStage)
		{
			obj.SetActive(false);
		}
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetAnimations()
    {
        if (null == AttachObjects)
        {
            return;
        }

        foreach (var Info in AttachObjects)
        {
            if (null == Info.Obj)
            {
                continue;
            }

            // Only the object's own Animation is used here, while AddAttach searched its children.
            Animation pAnimation = Info.Obj.GetComponent<Animation>();
            if (pAnimation != null)
            {
                // Toggling the component and stopping all states clears playback before exactly
                // one state is restarted below.
                pAnimation.enabled = false;
                pAnimation.enabled = true;
                pAnimation.Stop();
                foreach (AnimationState pState in pAnimation)
                {
                    if (pState == null)
                    {
                        continue;
                    }

                    // With a LastAnimName set, only that state plays. Without one, the first
                    // non-null state enumerated plays, and the break keeps it to one clip.
                    if (!string.IsNullOrEmpty(Info.LastAnimName))
                    {
                        if(pState.name != Info.LastAnimName)
                        {
                            continue;
                        }
                    }

                    // Key-frame data is re-added to the chosen state before it plays, so its sound
                    // and effect events fire again.
                    if(null != Info.keyFrameEvt)
                    {
                        Info.keyFrameEvt.AddKeyFrameDataToAnimation(pState.name,
                            AnimKeyFrameDataManager.GetInstance().GetAnimKeyFrameData(pState.name));
                    }

                    pAnimation.Play(pState.name);
                    break;
                }
            }
        }
    }
}
