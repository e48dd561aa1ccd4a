/*
 * Keeps the animation clips of one character on a legacy Unity Animation component: it loads clips
 * by table id, adds them with a layer, removes them, and picks the ids for idle, move and relax. A
 * load runs as a chain. LoadPlayerAnim checks its inputs and may start a download, whose callback
 * calls it again with downloading off. It then asks PlayerAssetMgr for the asset, and
 * LoadPlayerAnimCallback adds the clip and may start a play request left waiting in
 * m_WaitLoadPlayAnim. Separately, m_listAnimPlayTimeData is a queue whose head entry is advanced
 * once per UpdateAnimPlayTimeData call. SetupPlayerAnimation clears the existing clips once,
 * guarded by m_bAnimLoaded, before the base animations are set up.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class DancePlayer : MonoBehaviour
{
	/// <summary>
	/// While the head entry is unfinished it only gets Update. Once it finishes, it is dropped and
	/// the new head is started. In between, for the controlled player with entries still queued,
	/// photo mode either queues an idle wait and triggers the photo action, or sets up a boss show.
	/// </summary>
	private void UpdateAnimPlayTimeData()
	{
		if (!this.m_bAnimTimeDataPlaying)
		{
			return;
		}
		if (this.m_listAnimPlayTimeData.Count < 1)
		{
			return;
		}
		AnimPlayTimeData animPlayTimeData = this.m_listAnimPlayTimeData[0];
		if (!animPlayTimeData.IsTimeDataFinished(this))
		{
			animPlayTimeData.Update(this);
			return;
		}
		this.m_listAnimPlayTimeData.RemoveAt(0);
		if (animPlayTimeData.IsFinishCheckPlayAction() && this.IsControlPlayer() && this.m_listAnimPlayTimeData.Count > 0)
		{
			PhotoModeLogic instance = PhotoModeLogic.GetInstance();
			if (instance.PlayPhotoActionSection())
			{
				PhotoCfg photoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
				// The config value is scaled by 0.001; for example, 1500 becomes a 1.5 second idle
				// wait.
				float idleWaitTime = photoCfg.ActionTime * 0.001f;
				this.InsertIdleAnimPlayTimeData(10, idleWaitTime, false);
				instance.PlayAction();
			}
			else
			{
				int iBossShow = instance.NextSectionIsShowBoss();
				if (iBossShow != 0)
				{
					this.SetupBossShowTimeAnim(iBossShow);
				}
			}
		}
		// This runs after any entry inserted above, so the head at this point is started exactly
		// once here. Its Update calls come on later frames.
		if (this.m_listAnimPlayTimeData.Count > 0)
		{
			this.m_listAnimPlayTimeData[0].PlayTimeData(this);
		}
	}

	/// <summary>
	/// Builds one ordered list for PlayAnimation. A nonzero iReplaceFirstAction replaces the
	/// group's action and drops the group's idle, and a special action also drops that idle. For
	/// example, group {Action 5, Idle 6} with no special gives [5, 6]; with replacement 9 it gives
	/// [9]; with special {7, 8} it gives [5, 7, 8].
	/// </summary>
	public void PlayBeginShowGroupAnim(int iReplaceFirstAction = 0)
	{
		if (this.BeginShowGroup == null && this.SpecialBeginShowGroup == null && iReplaceFirstAction == 0)
		{
			return;
		}
		// With no BeginShowGroup, the replacement id is still played on its own.
		int iActionId = iReplaceFirstAction;
		int iIdleId = 0;
		if (this.BeginShowGroup != null)
		{
			if (iReplaceFirstAction == 0)
			{
				iIdleId = this.BeginShowGroup.IdleID;
			}
			if (iActionId == 0)
			{
				iActionId = this.BeginShowGroup.ActionID;
			}
		}
		int iSpecialActionId = 0;
		int iSpecialIdleId = 0;
		if (this.SpecialBeginShowGroup != null)
		{
			iSpecialActionId = this.SpecialBeginShowGroup.ActionID;
			iSpecialIdleId = this.SpecialBeginShowGroup.IdleID;
		}
		// Nothing is played if neither an action nor a special action exists, even when an idle id
		// is set.
		if (iActionId == 0 && iSpecialActionId == 0)
		{
			return;
		}
		List<DancePlayer.AnimPlayInfo> list = new List<DancePlayer.AnimPlayInfo>();
		if (iActionId != 0)
		{
			DancePlayer.AnimPlayInfo animPlayInfo = new DancePlayer.AnimPlayInfo();
			animPlayInfo.iAnimId = iActionId;
			animPlayInfo.mNextCrossFadeTime = this.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
			list.Add(animPlayInfo);
		}
		if (iIdleId != 0 && iSpecialActionId == 0)
		{
			DancePlayer.AnimPlayInfo animPlayInfo = new DancePlayer.AnimPlayInfo();
			animPlayInfo.iAnimId = iIdleId;
			animPlayInfo.mNextCrossFadeTime = this.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
			list.Add(animPlayInfo);
		}
		if (iSpecialActionId != 0)
		{
			DancePlayer.AnimPlayInfo animPlayInfo = new DancePlayer.AnimPlayInfo();
			animPlayInfo.iAnimId = iSpecialActionId;
			animPlayInfo.mNextCrossFadeTime = this.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
			list.Add(animPlayInfo);
		}
		if (iSpecialIdleId != 0)
		{
			DancePlayer.AnimPlayInfo animPlayInfo = new DancePlayer.AnimPlayInfo();
			animPlayInfo.iAnimId = iSpecialIdleId;
			animPlayInfo.mNextCrossFadeTime = this.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
			list.Add(animPlayInfo);
		}
		this.PlayAnimation(list);
	}

	/// <summary>
	/// The id is recorded before loading, so repeated calls for the same room action issue one
	/// load. Nothing here removes ids from the list.
	/// </summary>
	public void CheckLoadRoomAction(int iAnimId)
	{
		if (iAnimId <= 0)
		{
			return;
		}
		if (this.m_listLoadedRoomAnimId.Contains(iAnimId))
		{
			return;
		}
		this.m_listLoadedRoomAnimId.Add(iAnimId);
		this.LoadPlayerAnim(iAnimId, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
	}

	/// <summary>
	/// Clips are removed one state per pass, and the component is enumerated again after each
	/// removal. If a pass does not lower the clip count, the loop stops instead of spinning.
	/// </summary>
	public void SetupPlayerAnimation(bool bSelf)
	{
		if (this.m_bAnimLoaded)
		{
			return;
		}
		if (null == this.m_PlayerAnimation)
		{
			return;
		}
		int iClipCount = this.m_PlayerAnimation.GetClipCount();
		while (iClipCount > 0)
		{
			foreach (AnimationState animationState in this.m_PlayerAnimation)
			{
				// States without a clip are removed by name.
				if (null != animationState.clip)
				{
					this.m_PlayerAnimation.RemoveClip(animationState.clip);
				}
				else
				{
					this.m_PlayerAnimation.RemoveClip(animationState.name);
				}
				break;
			}
			if (this.m_PlayerAnimation.GetClipCount() == iClipCount)
			{
				break;
			}
			iClipCount = this.m_PlayerAnimation.GetClipCount();
		}
		this.m_bAnimLoaded = true;
		this.SetupBaseAni();
	}

	/// <summary>
	/// Completes a LoadAsset request. In ParamData, iParam is read as the layer and iParam2 as the
	/// table id. An existing state under the same name makes the call do nothing, so duplicate
	/// loads add no second clip.
	/// </summary>
	public void LoadPlayerAnimCallback(AssetInfo pInfo, ParamData paramData)
	{
		if (pInfo == null)
		{
			return;
		}
		if (null == this.m_PlayerAnimation)
		{
			return;
		}
		AnimationClip animationClip = pInfo.ResAnimClip;
		if (null == animationClip)
		{
			return;
		}
		AnimationState animationState = this.m_PlayerAnimation[paramData.szAssetName];
		if (null != animationState)
		{
			return;
		}
		this.m_PlayerAnimation.AddClip(animationClip, paramData.szAssetName);
		animationState = this.m_PlayerAnimation[paramData.szAssetName];
		if (null != animationState)
		{
			animationState.layer = paramData.iParam;
			// On layer 0 the head bone is added as a mixing transform, so that state affects only
			// the head bone and its children. DoDeleteAnim removes it again.
			if (paramData.iParam == 0 && null != this.m_HeadBone)
			{
				animationState.AddMixingTransform(this.m_HeadBone);
			}
		}
		// A play request that was waiting for this clip is cleared first and then replayed with
		// its stored speed, cross-fade time and finish callback.
		if (!string.IsNullOrEmpty(this.m_WaitLoadPlayAnim) && this.m_WaitLoadPlayAnim.Equals(paramData.szAssetName))
		{
			this.m_WaitLoadPlayAnim = string.Empty;
			this.PlayAnimation(paramData.iParam2, this.m_WaitLoadAnimSpeed, this.m_WaitLoadAnimCrossT, this.GetAnimTabType(), this.m_WaitLoadAnimFinishCall, false);
		}
		else if (paramData.iParam2 == 10 && !this.IsAnimationPlaying())
		{
			string animName = DataLoader.GetInstance().GetAnimName(this.GetAnimTabType(), 10);
			if (string.IsNullOrEmpty(this.m_WaitLoadPlayAnim) || animName == this.m_WaitLoadPlayAnim)
			{
				this.PlayAnimation(10, this.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
			}
		}
	}

	/// <summary>
	/// The public overloads always check for a download first. Without a table type, GetAnimTabType
	/// is used.
	/// </summary>
	public void LoadPlayerAnim(int iId, DancePlayer.EAnimLayer iLayer = DancePlayer.EAnimLayer.ANIM_LAYER_BODY)
	{
		this.LoadPlayerAnim(iId, iLayer, true);
	}

	public void LoadPlayerAnim(int iId, DancePlayer.EAnimLayer iLayer, ANIM_TAB_TYPE eType)
	{
		this.LoadPlayerAnim(iId, iLayer, true, eType);
	}

	private void LoadPlayerAnim(int iId, DancePlayer.EAnimLayer iLayer, bool bDownload)
	{
		this.LoadPlayerAnim(iId, iLayer, bDownload, this.GetAnimTabType());
	}

	/// <summary>
	/// The checks run in a fixed order. Clips missing locally are downloaded and tagged with 1 for
	/// DownloadCommonAnimCallback. Clips already loaded, or already present as a state, are
	/// skipped. Only then is the asynchronous load issued.
	/// </summary>
	private void LoadPlayerAnim(int iId, DancePlayer.EAnimLayer iLayer, bool bDownload, ANIM_TAB_TYPE eType)
	{
		if (null == this.m_ClientLoader)
		{
			return;
		}
		if (null == this.m_PlayerAnimation || iId <= 0)
		{
			return;
		}
		string animName = DataLoader.GetInstance().GetAnimName(eType, iId);
		if (!PlayerAssetMgr.IsValidAssetName(animName))
		{
			return;
		}
		if (bDownload && !PlayerAssetMgr.IsAnimExistLocal(eType, iId))
		{
			PlayerAssetMgr.DownloadPlayerAnim(eType, iId, new AssetDownloadCallback(this.DownloadCommonAnimCallback), new ParamData(iId, 1));
			return;
		}
		if (this.IsAnimationLoaded(animName))
		{
			return;
		}
		AnimationState animationState = this.m_PlayerAnimation[animName];
		if (null != animationState)
		{
			return;
		}
		PlayerAssetMgr.LoadAsset(animName, EAssetResType.AnimClip, new AssetLoadCallback(this.LoadPlayerAnimCallback), new ParamData((int)iLayer, iId));
	}

	public bool bAnimExist(int AnimID)
	{
		string animName = DataLoader.GetInstance().GetAnimName(this.GetAnimTabType(), AnimID);
		AnimationState animationState = this.m_PlayerAnimation[animName];
		if (null != animationState)
		{
			return true;
		}
		return false;
	}

	public void SetAnimStateWrapMode(int animId, WrapMode warpMode)
	{
		string animName = DataLoader.GetInstance().GetAnimName(this.GetAnimTabType(), animId);
		AnimationState animationState = this.m_PlayerAnimation[animName];
		if (null != animationState)
		{
			animationState.wrapMode = warpMode;
		}
	}

	public void DeletePlayerAnim(int iId)
	{
		this.DeletePlayerAnim(iId, this.GetAnimTabType());
	}

	/// <summary>
	/// Names in listBaseAnim are never deleted here. DelLoadedAnimation must report success before
	/// the clip is removed and the asset released.
	/// </summary>
	private void DeletePlayerAnim(int iId, ANIM_TAB_TYPE eType)
	{
		if (iId <= 0)
		{
			return;
		}
		if (null == this.m_PlayerAnimation)
		{
			return;
		}
		string animName = DataLoader.GetInstance().GetAnimName(eType, iId);
		if (string.IsNullOrEmpty(animName))
		{
			return;
		}
		if (this.listBaseAnim.Contains(animName))
		{
			return;
		}
		if (!this.DelLoadedAnimation(animName))
		{
			return;
		}
		this.DoDeleteAnim(animName);
	}

	/// <summary>
	/// Reverses LoadPlayerAnimCallback: removes the head mixing on layer 0, then stops and removes
	/// the clip. The asset is deleted even when no state exists.
	/// </summary>
	private void DoDeleteAnim(string szName)
	{
		if (null == this.m_PlayerAnimation)
		{
			return;
		}
		if (string.IsNullOrEmpty(szName))
		{
			return;
		}
		AnimationState animationState = this.m_PlayerAnimation[szName];
		AnimationClip animationClip = (null != animationState) ? animationState.clip : null;
		if (null != animationState && animationState.layer == 0 && null != this.m_HeadBone)
		{
			animationState.RemoveMixingTransform(this.m_HeadBone);
		}
		if (null != animationClip)
		{
			this.m_PlayerAnimation.Stop(szName);
			this.m_PlayerAnimation.RemoveClip(animationClip);
		}
		PlayerAssetMgr.DeleteAsset(szName, true, true);
	}

	public DancePlayer.EAnimPlayState GetAnimState()
	{
		return this.m_eAnimState;
	}

	/// <summary>
	/// Only downloads tagged 1 continue. The reload passes downloading off, so a clip that is still
	/// not local cannot start another download from here.
	/// </summary>
	private void DownloadCommonAnimCallback(bool bDownloadError, ParamData Param)
	{
		if (bDownloadError)
		{
			return;
		}
		if (Param.iParam2 != 1)
		{
			return;
		}
		this.LoadPlayerAnim(Param.iParam, DancePlayer.EAnimLayer.ANIM_LAYER_BODY, false);
	}

	/// <summary>
	/// Skips replaying an id that is already playing, and uses a cross-fade time of zero when the
	/// attach lookup turns fading off. A ride object plays its own idle independently.
	/// </summary>
	public void PlayIdleAnimation()
	{
		bool bDoCrossFade = true;
		int iAnimId = this.GetIdleAnimation(out bDoCrossFade);
		if (iAnimId > 0 && !this.IsPlayingAnim(iAnimId))
		{
			this.PlayAnimation(iAnimId, bDoCrossFade ? this.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY) : 0f, null);
		}
		PlayerAspect playerAspect = this.m_PlayerAspects[(int)EAvatarParts.Ride];
		if (playerAspect != null && null != playerAspect.RideObject)
		{
			playerAspect.PlayAttachIdleAnim();
		}
	}

	public void PlayMovingAnimation()
	{
		bool bDoCrossFade = true;
		int iAnimId = this.GetTopSpecialAnimAttach(EAnimPlayType.Scene_Move, 1, out bDoCrossFade);
		if (iAnimId > 0 && !this.IsPlayingAnim(iAnimId))
		{
			this.PlayAnimation(iAnimId, bDoCrossFade ? this.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY) : 0f, null);
		}
		PlayerAspect playerAspect = this.m_PlayerAspects[(int)EAvatarParts.Ride];
		if (playerAspect != null && null != playerAspect.RideObject)
		{
			playerAspect.PlayAttachMoveAnim();
		}
	}

	public int GetIdleAnimation()
	{
		bool flag = false;
		return this.GetIdleAnimation(out flag);
	}

	/// <summary>
	/// Index 0 here, 1 in PlayMovingAnimation and 2 in GetRelaxAction pick different ids from the
	/// same attach lookup for a play type.
	/// </summary>
	private int GetIdleAnimation(out bool bDoCrossFade)
	{
		bDoCrossFade = true;
		// In the UI the UI set is used; in the scene the stand set is used.
		EAnimPlayType eTopType = (!this.IsPlayerInUI()) ? EAnimPlayType.Scene_Stand : EAnimPlayType.UI;
		return this.GetTopSpecialAnimAttach(eTopType, 0, out bDoCrossFade);
	}

	public int GetRelaxAction()
	{
		bool flag = false;
		EAnimPlayType eTopType = (!this.IsPlayerInUI()) ? EAnimPlayType.Scene_Stand : EAnimPlayType.UI;
		return this.GetTopSpecialAnimAttach(eTopType, 2, out flag);
	}

	/// <summary>
	/// Refines a play type by riding state. Others riding this character wins over this character
	/// riding someone else. For example, Scene_Move with one rider gives Scene_Move_Double_Self
	/// even when this character also rides. Unlisted types fall back to Scene_Stand_Single.
	/// </summary>
	private DancePlayer.EAnimPlayType_Internal AnimPlayTypeToInternal(EAnimPlayType ePlayType)
	{
		bool bRideToOther = this.IsRideToOther();
		bool bOtherRiding = GroundRoom.GetInstance().GetOtherRideCount(this.CharId) > 0;
		DancePlayer.EAnimPlayType_Internal result;
		switch (ePlayType)
		{
		case EAnimPlayType.Scene_Stand:
			if (bOtherRiding)
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Stand_Double_Self;
			}
			else if (bRideToOther)
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Stand_Double_Other;
			}
			else
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Stand_Single;
			}
			break;
		case EAnimPlayType.Scene_Move:
			if (bOtherRiding)
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Move_Double_Self;
			}
			else if (bRideToOther)
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Move_Double_Other;
			}
			else
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Move_Single;
			}
			break;
		case EAnimPlayType.Scene_Enter:
			if (bOtherRiding)
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Enter_Double_Self;
			}
			else if (bRideToOther)
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Enter_Double_Other;
			}
			else
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Enter_Single;
			}
			break;
		case EAnimPlayType.Scene_Win:
			if (bOtherRiding)
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Win_Double_Self;
			}
			else if (bRideToOther)
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Win_Double_Other;
			}
			else
			{
				result = DancePlayer.EAnimPlayType_Internal.Scene_Win_Single;
			}
			break;
		case EAnimPlayType.Change_Clothes:
			if (bOtherRiding)
			{
				result = DancePlayer.EAnimPlayType_Internal.Change_Clothes_Double_Self;
			}
			else if (bRideToOther)
			{
				result = DancePlayer.EAnimPlayType_Internal.Change_Clothes_Double_Other;
			}
			else
			{
				result = DancePlayer.EAnimPlayType_Internal.Change_Clothes_Single;
			}
			break;
		case EAnimPlayType.UI:
			if (bOtherRiding)
			{
				result = DancePlayer.EAnimPlayType_Internal.UI_Double_Self;
			}
			else if (bRideToOther)
			{
				result = DancePlayer.EAnimPlayType_Internal.UI_Double_Other;
			}
			else
			{
				result = DancePlayer.EAnimPlayType_Internal.UI_Single;
			}
			break;
		case EAnimPlayType.UI_Exhibit:
			if (bOtherRiding)
			{
				result = DancePlayer.EAnimPlayType_Internal.UI_Exhibit_Double_Self;
			}
			else if (bRideToOther)
			{
				result = DancePlayer.EAnimPlayType_Internal.UI_Exhibit_Double_Other;
			}
			else
			{
				result = DancePlayer.EAnimPlayType_Internal.UI_Exhibit_Single;
			}
			break;
		default:
			result = DancePlayer.EAnimPlayType_Internal.Scene_Stand_Single;
			break;
		}
		return result;
	}
}
