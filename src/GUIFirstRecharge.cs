/*
 * Drives the first-recharge reward panel: it asks FirstRechargeMgr for the reward info, then
 * rebuilds award tiles, the NPC avatar, a reward effect and the button states when the
 * UpdataFirstRechargeAwardItem event delivers a FirstRechargeAwardInfos. OnInitMainUI binds the
 * widget data and hides the tile template, then OnInitMainUIResources subscribes before sending
 * the query, so the handler is in place before a reply arrives. Update runs a timer that plays the
 * NPC's show-then-idle animation once two seconds have passed, then again after each random wait.
 * OnDestroyUI releases the tiles, effect, subscription and avatar and resets the timer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using EventClass;
using IxbeLix;




public class GUIFirstRecharge : GUIBase
{
	/// <summary>
	/// Widget references bound by Init in OnInitMainUI; the other methods expect that to have run.
	/// </summary>
	private FirstRecharge_UIData m_UIData = new FirstRecharge_UIData();
	/// <summary>
	/// Id of the reward effect now playing; deleted before each replacement and on destroy.
	/// </summary>
	private int awardEffId;
	/// <summary>
	/// Kept in step with allAwardItemObj, one entry per award tile, and both are emptied together
	/// by DestoryAllAwardItem.
	/// </summary>
	private List<ItemCopyUIData> allAwardItem = new List<ItemCopyUIData>();
	private List<GameObject> allAwardItemObj = new List<GameObject>();
	/// <summary>
	/// Bounds of the random wait between animation replays, divided by 1000 in ResetAndPlayAnim, so
	/// read as milliseconds.
	/// </summary>
	private int minWaitTime;
	private int maxWaitTime;
	/// <summary>
	/// Copied from the NPC config in RefrshAwardItem and replayed by PlayFlyAndIdle.
	/// </summary>
	private int idleActionID;
	private int showActionID;
	private UIItemContent m_uiItemContent;
	/// <summary>
	/// Seconds since the last animation; firstPlay stays false until the first two-second wait
	/// ends, and randomTime then holds the next wait.
	/// </summary>
	private float curTime;
	private bool firstPlay;
	private float randomTime;

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIFirstRecharge.OnClick_GetAward")]
	private void OnClick_GetAward(MonoToScriptBase MonoParam)
	{
		Sington<FirstRechargeMgr>.Instance.CS_QueryGetAward();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIFirstRecharge.OnClick_Close")]
	private void OnClick_Close(MonoToScriptBase MonoParam)
	{
		DynamicUI.GetInstance().ReturnToRootUI();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIFirstRecharge.OnClick_Recharge")]
	private void OnClick_Recharge(MonoToScriptBase MonoParam)
	{
		RechargeSystem.Instance.OpenRechargeUI(false, RechargeSystem.ExchargeFor.diamond);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIFirstRecharge.OnClick_AwardItem")]
	private void OnClick_AwardItem(MonoToScriptBase MonoParam)
	{      
        // Tiles store the item as param 1 and the number prize as param 2; when both are set, the
        // item's description is shown.
        ItemPrize prize = MonoParam.GetProgramParam1() as ItemPrize;
        NumberPrize numberPrize = MonoParam.GetProgramParam2() as NumberPrize;
        if (prize != null)
        {
            PublicUIMgr.Instance.ShowItemDescPanel(prize);
        }
        else if (numberPrize != null)
        {
            PublicUIMgr.Instance.ShowItemDescPanel(numberPrize);
        }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RefrshAwardItem(object data)
	{
		FirstRechargeAwardInfos firstRechargeAward = data as FirstRechargeAwardInfos;


		List<AwardInfo> dataCache = firstRechargeAward.dataCache;
		if (ObjectExtendFunction.CheckDataIsNull(this, new object[]
		{
			m_UIData.awardGrid,
			m_UIData.mItemCopy,
			dataCache
		}))
		{
			return;
		}
		// Clears tiles from earlier events so repeated refreshes do not stack duplicates.
		DestoryAllAwardItem();
		for (int i = 0; i < dataCache.Count; i++)
		{
			AwardInfo awardInfo = dataCache[i];
			GameObject gameObject = NGUITools.AddChild(m_UIData.awardGrid.gameObject, m_UIData.mItemCopy);
			gameObject.SetActive(true);
			ItemCopyUIData itemCopyUIData = new ItemCopyUIData();
			itemCopyUIData.Init(gameObject);
			// The number prize takes priority over the item when the tile is filled.
			m_uiItemContent = itemCopyUIData.firstItemContent;
			if (m_uiItemContent != null)
			{
				if (awardInfo.number != null)
				{
					m_uiItemContent.Init(awardInfo.number);
				}
				else if (awardInfo.item != null)
				{
					m_uiItemContent.Init(awardInfo.item);
				}
			}
			itemCopyUIData.awardItemMono.SetProgramParam1(awardInfo.item);
			itemCopyUIData.awardItemMono.SetProgramParam2(awardInfo.number);
			allAwardItemObj.Add(gameObject);
			allAwardItem.Add(itemCopyUIData);
		}
		// Reposition runs after every child is added so the grid lays out the full set.
		m_UIData.awardGrid_Reposition();

		// NPC setup is wrapped so a config or avatar failure is only logged and the effect and
		// buttons below still update.
		try
		{
			int num = DataLoader.GetInstance().GetNewBaseCfg().NewActivityShowCfgs.FirstRechargeActivityNpcId;
			BaseNPC baseNPC = DataLoader.GetInstance().getBaseNpc(num);
			List<AvatarInfo> list = new List<AvatarInfo>();
			if (baseNPC != null)
			{
				foreach (NPCAvatarInfo current in baseNPC.Avatar)
				{
					if (current != null)
					{
						AvatarInfo item = new AvatarInfo(current.AvatarID);
						// An EvoID above zero attaches a special effect; zero or less leaves the
						// avatar plain.
						if (current.EvoID > 0)
						{
							AvatarDiyEquipSpecialEffects avatarDiyEquipSpecialEffects = new AvatarDiyEquipSpecialEffects();
							avatarDiyEquipSpecialEffects.EffectId = current.EvoID;
							item.DiyEffects = avatarDiyEquipSpecialEffects;
						}
						list.Add(item);
					}
				}
				if (m_UIData.wingCtrl != null)
				{
					m_UIData.wingCtrl.RefreshAvatar((byte)baseNPC.NpcSex, baseNPC.ModelID, 0, list, 0, null, baseNPC.ID, null, null);
					// Both actions are loaded so PlayFlyAndIdle can later play show then idle;
					// only idle starts now.
					m_UIData.wingCtrl.LoadAnim(new int[]
					{
						baseNPC.NpcActionIdle
					});
					m_UIData.wingCtrl.LoadAnim(new int[]
					{
						baseNPC.NpcActionShow
					});
					m_UIData.wingCtrl.PlayAnim(new int[]
					{
						baseNPC.NpcActionIdle
					});
					showActionID = baseNPC.NpcActionShow;
					idleActionID = baseNPC.NpcActionIdle;
				}
			}
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogError(ex);
		}
		// The previous effect is removed first so refreshes leave no orphaned effect.
		EffectTools.Instance.Delete(awardEffId);
		awardEffId = EffectTools.Instance.AutoPlayAndDel(firstRechargeAward.serverInfo.SpecialId, new EffLoadParam(2.1474836E+09f, true, m_UIData.awardItemCtrl.transform, Vector3.one, Vector3.zero, false, null, true, null));
        m_UIData.explainLabel_Text = firstRechargeAward.serverInfo.Desc;
		// Both buttons start hidden and the switch enables at most one: FRIST_RECHARGE_NO shows
		// recharge, FRIST_RECHARGE_NOG_GET_AWARD shows the award button, and
		// FRIST_RECHARGE_GET_AWARD or any other state shows neither.
		m_UIData.awardBtn_Active = false;
		m_UIData.rechargeBtn_Active = false;
		FirstRechargeAwardState state = firstRechargeAward.serverInfo.State;
		switch (state)
		{
		case FirstRechargeAwardState.FRIST_RECHARGE_GET_AWARD:
			break;
		case FirstRechargeAwardState.FRIST_RECHARGE_NO:
			m_UIData.rechargeBtn_Active = true;
			break;
		default:
			if (state == FirstRechargeAwardState.FRIST_RECHARGE_NOG_GET_AWARD)
			{
				m_UIData.awardBtn_Active = true;
			}
			break;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override bool OnSystemKeyReturn()
	{
        // The back key takes the same path as the close button.
        OnClick_Close(null);
        return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnDestroyUI()
	{
		// Evolution effects are cleared for the same NPC id before the avatar dummy is destroyed
		// below.
		if (m_UIData.wingCtrl != null && m_UIData.wingCtrl.AvatarPlayer != null)
		{
			int num = DataLoader.GetInstance().GetNewBaseCfg().NewActivityShowCfgs.FirstRechargeActivityNpcId;
			PlayerControl.GetInstance().ClearNPCAvtEvoEffect(m_UIData.wingCtrl.AvatarPlayer, num);
		}
		DestoryAllAwardItem();
		EffectTools.Instance.Delete(awardEffId);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdataFirstRechargeAwardItem, new HandleEvent(RefrshAwardItem));
		if (m_UIData.wingCtrl != null)
		{
			m_UIData.wingCtrl.DestroyPlayerDummy();
		}
		// Resetting the timer makes a reopened panel wait two seconds again before its first
		// animation.
		curTime = 0f;
		firstPlay = false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void DestoryAllAwardItem()
	{
		// Each tile's UI data is deleted before its GameObject is destroyed, and the lists are
		// cleared only after both loops.
		for (int i = 0; i < allAwardItem.Count; i++)
		{
			if (allAwardItem[i] != null)
			{
				allAwardItem[i].Delete();
			}
		}
		for (int j = 0; j < allAwardItemObj.Count; j++)
		{
			UnityEngine.Object.Destroy(allAwardItemObj[j]);
		}
		allAwardItem.Clear();
		allAwardItemObj.Clear();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnInitMainUI()
	{
		m_UIData.Init(m_UIObject);
		if (m_UIData.mItemCopy != null)
		{
			m_UIData.mItemCopy.SetActive(false);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnInitMainUIResources()
	{
		base.OnInitMainUIResources();
		EventMgr.Instance.RegisterEvent(EEventType.UpdataFirstRechargeAwardItem, new HandleEvent(RefrshAwardItem));
		Sington<FirstRechargeMgr>.Instance.CS_QueryFirstRechargeInfo();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PlayFlyAndIdle()
	{
		if (m_UIData == null || m_UIData.wingCtrl == null)
		{
			return;
		}
		// Plays the show action followed by idle, so the NPC returns to idle after showing.
		m_UIData.wingCtrl.PlayAnim(new int[]
		{
			showActionID,
			idleActionID
		});
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Update()
	{
		base.Update();
		curTime += Time.deltaTime;
		if (!firstPlay)
		{
			// For example, at 60 fps curTime passes 2 after about 121 frames, and the first replay
			// then starts.
			if (curTime > 2f)
			{
				firstPlay = true;
				ResetAndPlayAnim();
			}
		}
		else if (curTime > randomTime)
		{
			ResetAndPlayAnim();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ResetAndPlayAnim()
	{
		// The int overload of Random.Range excludes the upper bound, so 3000 and 6000 give a wait
		// from 3.000 to 5.999 seconds.
		randomTime = UnityEngine.Random.Range(minWaitTime, maxWaitTime) / 1000f;
		curTime = 0f;
		PlayFlyAndIdle();
	}
}
