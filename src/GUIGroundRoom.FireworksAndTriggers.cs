/*
 * Runs the fireworks launcher controls and the action buttons that scene triggers show in the
 * ground room. StartUseFireworks locks the camera and aims it at a launch pad. PlayFireworksEffect
 * plays the configured effects at once or through timers, and StopUseFireworks undoes the camera
 * lock. While m_isFWCDTime is set, UpdateFireworksCDTime counts the cooldown down, drains the CD
 * sprite and keeps the fire button's collider off. The trigger handlers receive an untyped object
 * and match it by exact runtime type. They then set the Enter, Leave and Kick button flags in
 * m_UIData and pass the same object to the action events. The spring and sweet value handlers show
 * start and end tips built from the remaining times held by m_groundMgr.
 */
using System;
using UnityEngine;

public partial class GUIGroundRoom : GUIBase
{
    #region function part

    #region Firework Method

    /// <summary>
    /// 更新烟花CD时间
    /// </summary>
    private void UpdateFireworksCDTime()
    {
        float tempValue = 0f;
        if (!m_isFWCDTime)
        {
            return;
        }
        m_fwCDTime -= Time.deltaTime;
        // The remaining fraction drives the sprite fill: with m_fwDefaultCDTime 10 and m_fwCDTime
        // 4 the fill is 0.4.
        tempValue = m_fwCDTime / m_fwDefaultCDTime;

        // At zero or below, SetFireworksCDState(false) re-enables the button, hides the sprite and
        // resets its fill to 1 for the next cooldown.
        if (tempValue <= 0f)
        {
            tempValue = 0f;
            m_UIData.fireworksFireCDSprite_fillAmount = tempValue;

            SetFireworksCDState(false);
        }
        else
        {
            // The collider is switched off again on every cooldown frame, not only when the
            // cooldown begins.
            SetFireworksFireBtnEnable(false);
            m_UIData.fireworksFireCDSprite_fillAmount = tempValue;
        }
    }
    /// <summary>
    /// 设置烟花CD状态
    /// </summary>
    /// <param name="startCD"></param>
    private void SetFireworksCDState(bool startCD)
    {
        // Called with true to begin a cooldown and false to end it, so the button collider is
        // always the inverse of the cooldown flag. m_fwCDTime is not set here, so the countdown
        // runs from whatever value it already holds.
        SetFireworksFireBtnEnable(!startCD);
        m_UIData.fireworksFireCDSprite_Active = startCD;
        m_UIData.fireworksFireCDSprite_fillAmount = 1.0f;
        m_isFWCDTime = startCD;
    }
    /// <summary>
    /// 设置烟花fire按钮状态
    /// </summary>
    /// <param name="isEnable"></param>
    private void SetFireworksFireBtnEnable(bool isEnable)
    {
        // Turning off the BoxCollider blocks clicks but leaves the button drawn; if the UI data,
        // the button or the collider is missing, nothing happens.
        if (m_UIData != null && m_UIData.fireworksFireBtn != null)
        {
            BoxCollider bCollider = m_UIData.fireworksFireBtn.GetComponent<BoxCollider>();
            if (bCollider != null)
            {
                bCollider.enabled = isEnable;
            }
        }
    }
    /// <summary>
    /// 开始使用烟花发射器
    /// </summary>
    /// <param name="pActEvent"></param>
    public void StartUseFireworks(SceneObjectInteractive pActEvent)
    {
        if (m_CameraFollow != null)
        {
            // The axis position is saved before following stops, and LookAtFireworksPosition
            // offsets from this saved value. It is only refreshed when m_CameraFollow exists.
            m_cameraDefaultPos = m_CameraAxis.transform.localPosition;
            m_CameraFollow.enabled = false;
        }
        if (m_CameraTouchRot != null)
        {
            m_CameraTouchRot.SetVerticalMoveEnabled(false);
            m_CameraTouchRot.SetHorizontalMoveEnabled(false);
        }

        // The interactive is held in m_fwActEvt until StopUseFireworks clears it, and the camera
        // aims at one of its pads chosen by a random root id.
        m_fwActEvt = pActEvent;
        int tempRootId = m_fwActEvt.GetRandomEffectRootId();
        GameObject tempRootGO = GroundRoom.GetInstance().GetFireworksPad(tempRootId);
        if (tempRootGO != null)
        {
            LookAtFireworksPosition(tempRootGO.transform);
        }
    }
    /// <summary>
    /// 停止使用烟花发射器
    /// </summary>
    private void StopUseFireworks()
    {
        // Undoes StartUseFireworks: following resumes from its last saved pose, touch rotation is
        // unlocked, and the selected type and money text return to zero.
        m_fwActEvt = null;
        if (m_CameraFollow != null)
        {
            m_CameraFollow.enabled = true;
            m_CameraFollow.RestoreLastSavePosRot();
        }
        if (m_CameraTouchRot != null)
        {
            m_CameraTouchRot.SetVerticalMoveEnabled(true);
            m_CameraTouchRot.SetHorizontalMoveEnabled(true);
        }
        m_selectFwType = 0;
        m_UIData.fwMoneyCount_Text = "0";
    }

    public void StopFireworksAction()
    {
        StopUseFireworks();
        SetFireworksBarVisible(false);
    }

    /// <summary>
    /// Only the local player's fireworks move the camera, but every call plays its effects at
    /// effectRoot.
    /// </summary>
    public void PlayFireworksEffect(
        int fwId, GameObject effectRoot, bool isSelfFireworks)
    {
        if (effectRoot == null)
        {
            return;
        }
        if (isSelfFireworks == true)
        {
            LookAtFireworksPosition(effectRoot.transform);
        }

        Firework tempData = DataLoader.GetInstance().GetFireworkConf(fwId);
        // If the config or its effect list is missing, the call returns without playing anything.
        if (tempData == null || tempData.FireworkEffect == null)
        {
            return;
        }
        for (int i = 0, length = tempData.FireworkEffect.Count; i < length; i++)
        {
            FireworkEffect tempEffect = tempData.FireworkEffect[i];
            // An effect whose two delay bounds are both zero plays at once. Otherwise the integer
            // Random.Range excludes the max, so bounds 500 and 1500 give 500 to 1499 ms.
            if (tempEffect.DelayMinTime == 0 && tempEffect.DelayMaxTime == 0)
            {
                PlayEffect((EFFECT_ID)tempEffect.EffectId, effectRoot, tempEffect.SoundId);
            }
            else
            {
                int timeValue = UnityEngine.Random.Range(tempEffect.DelayMinTime, tempEffect.DelayMaxTime);
                // Delays come in milliseconds and are passed as fractional seconds, so a 1500 ms
                // delay fires after 1.5 s. The timer id is kept in m_timerUidList so pending effects
                // can be found later.
                int timerUid = TimeMgr.Instance.register(1, timeValue / 1000f, delegate(int uid, object p)
                    {
                        // tempEffect is declared inside the loop, so each timer closure keeps its
                        // own effect; PlayEffect checks effectRoot again because the object may be
                        // destroyed before the timer fires.
                        PlayEffect((EFFECT_ID)tempEffect.EffectId, effectRoot, tempEffect.SoundId);
                    }, false);
                m_timerUidList.Add(timerUid);
            }
        }
    }

    private void PlayEffect(EFFECT_ID eID, GameObject effectRoot, int soundId)
    {
        // The sound plays even when effectRoot is null; only the visual effect needs the root.
        SoundTools.PlaySound(soundId, 1f, false, null);
        if (effectRoot != null)
        {
            // The effect is parented to effectRoot's transform at unit scale with zero offset.
            EffLoadParam tempLP = new EffLoadParam(
                60f, false, effectRoot.transform,
                Vector3.one, Vector3.zero,
                false, null, true, null);
            int effPlayId = EffectTools.Instance.AutoPlayAndDel(eID, tempLP);
        }
    }

    /// <summary>
    /// 设置视角看向烟花位置
    /// </summary>
    /// <param name="rootTrans"></param>
    private void LookAtFireworksPosition(Transform rootTrans)
    {
        if (rootTrans != null&& m_CameraAxis != null)
        {
            // LookAt runs before the move, so the aim is taken from the axis's old position. The
            // axis is then placed at the saved default plus m_lookAtFireworksPosOffeset, so
            // default (0,2,-5) with offset (0,3,0) gives (0,5,-5).
            m_CameraAxis.transform.LookAt(rootTrans);
            Vector3 tempPos = Vector3.zero;
            Vector3 tempOffset = m_lookAtFireworksPosOffeset;
            Vector3 tempRotOffset = m_lookAtFireworksRotationOffeset;
            tempPos.x = m_cameraDefaultPos.x + tempOffset.x;
            tempPos.y = m_cameraDefaultPos.y + tempOffset.y;
            tempPos.z = m_cameraDefaultPos.z + tempOffset.z;
            m_CameraAxis.transform.position = tempPos;

            // Right-multiplying turns the axis by the Euler offset about its own local axes, after
            // the look-at.
            Quaternion tempQua = m_CameraAxis.transform.rotation *
                Quaternion.Euler(tempRotOffset.x, tempRotOffset.y, tempRotOffset.z);
            m_CameraAxis.transform.rotation = tempQua;
        }
    }

    /// <summary>
    /// 显示烟花contrl
    /// </summary>
    /// <param name="value"></param>
    public void SetFireworksBarVisible(bool value)
    {
        if (m_UIData != null)
        {
            // Showing the bar resets the tab control and clicks the first item's tab, so the bar
            // always opens on its first entry; hiding only deactivates it.
            m_UIData.FireworksBarGO_Active = value;
            if (value && m_UIData.fwBar_UITabCtrl != null)
            {
                //点击默认popularity tab
                if (m_fwBarItemList != null && m_fwBarItemList.Count > 0)
                {
                    //reset状态
                    m_UIData.fwBar_UITabCtrl.Reset(true);
                    FireworksBarItem tempData = m_fwBarItemList[0];
                    if (tempData != null)
                    {
                        m_UIData.fwBar_UITabCtrl.PerformClickByObject(tempData.GetTabCtrlContentGO(), true);
                    }
                }
            }
        }
    }
    #endregion

    #region common method

    /// <summary>
    /// 泛型转化
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="obj"></param>
    /// <returns></returns>
    private T GetTypeofObject<T>(object obj) where T : MonoBehaviour
    {
        if (null == obj)
        {
            return null;
        }
        else if (typeof(T) == obj.GetType())
        {
            return (T)obj;
        }

        return null;
    }

    /// <summary>
    /// 重置右上角角色信息
    /// </summary>
    /// <param name="MonoParam"></param>
    /// <param name="UIParam"></param>
    [MonoToScriptFunAttribute("GUIGroundRoom.OnResetTopSystemInfo")]
    private void OnResetTopSystemInfo(MonoToScriptBase MonoParam, object UIParam)
    {
        if (null == UIParam)
        {
            return;
        }

        // UIParam must be a boxed bool: true hides the top info and false shows it. The cast runs
        // before the side-bar check, and while the side bar is hidden nothing changes.
        bool bValue = (bool)UIParam;

        if (m_isHideSideBar)
        {
            return;
        }

        if (null != m_UIData.TopSystemInfo)
        {
            m_UIData.TopSystemInfo.SetActive(!bValue);
            CheckSystemInfoPos();
        }
    }

    /// <summary>
    /// 触摸地宫中的UI物体
    /// </summary>
    /// <param name="obj"></param>
    private void OnSelfEnterTrigger(object obj)
    {
        // Because matching is exact, at most one of these is non-null, and the
        // SceneObjectInteractive branch is tested first.
        SceneObjectInteractive pActEvent = GetTypeofObject<SceneObjectInteractive>(obj);
        GroundRoomEntry pGroundRoom = GetTypeofObject<GroundRoomEntry>(obj);//用于区别退出游戏按钮
        if (null != pActEvent)
        {
            // The four dance show types only show the use button, while other interactives let
            // CheckKickBtnState choose from the seat's occupancy.
            if ((pActEvent.GetInteractiveType() == EInteractiveType.OnRichDanceShow) ||
                (pActEvent.GetInteractiveType() == EInteractiveType.OnPopularityDanceShow) ||
                (pActEvent.GetInteractiveType() == EInteractiveType.OnCupDanceShow) ||
                (pActEvent.GetInteractiveType() == EInteractiveType.OnLevelDanceShow))
            {
                SetUseLeaveBtnVisible(true, false);
            }
            else
            {
                CheckKickBtnState(pActEvent);
            }
            // The same trigger object goes to the enter, leave and kick events, so whichever
            // button is pressed acts on this trigger.
            if (null != m_UIData.EnterActionEvent)
            {
                m_UIData.EnterActionEvent.SetProgramParam1(obj);
            }
            if (null != m_UIData.LeaveActionEvent)
            {
                m_UIData.LeaveActionEvent.SetProgramParam1(obj);
            }
            if (m_UIData.KickActionEvent != null)
            {
                m_UIData.KickActionEvent.SetProgramParam1(obj);
            }
        }
        else if (null != pGroundRoom)
        {
            // Enter points show only the use button and leave points show only the leave button;
            // any other entry type changes nothing.
            if (pGroundRoom.EntryType == EGroundEntryType.EnterSpringArea ||
                pGroundRoom.EntryType == EGroundEntryType.EnterDanceArea)
            {
                SetUseLeaveBtnVisible(true, false);
                if (null != m_UIData.EnterActionEvent)
                {
                    m_UIData.EnterActionEvent.SetProgramParam1(obj);
                }
            }
            else if (pGroundRoom.EntryType == EGroundEntryType.LeaveSpringArea ||
                pGroundRoom.EntryType == EGroundEntryType.LeaveDanceArea)
            {
                SetUseLeaveBtnVisible(false, true);
                if (null != m_UIData.LeaveActionEvent)
                {
                    m_UIData.LeaveActionEvent.SetProgramParam1(obj);
                }
            }
        }
    }

    /// <summary>
    /// 触摸温泉池中的UI物体判断
    /// </summary>
    /// <param name="obj"></param>
    private void OnSelfEnterSpringBox(object obj)
    {
        MonoToScriptParam2Event pActEvent = GetTypeofObject<MonoToScriptParam2Event>(obj);

        if (null == pActEvent)
        {
            return;
        }
        // Only an exact MonoToScriptParam2Event reaches this line to show the use button and feed
        // the enter event.
        SetUseLeaveBtnVisible(true, false);

        if (null != m_UIData.EnterActionEvent)
        {
            m_UIData.EnterActionEvent.SetProgramParam1(obj);
        }
    }

    /// <summary>
    /// 离开温泉池
    /// </summary>
    /// <param name="obj"></param>
    private void OnSelfLeaveSpringBox(object obj)
    {
        // All buttons are hidden, but obj still goes to the leave event whatever its type.
        SetUseLeaveBtnVisible(false, false);
        if (null != m_UIData.LeaveActionEvent)
        {
            m_UIData.LeaveActionEvent.SetProgramParam1(obj);
        }
    }

    /// <summary>
    /// 设置附加功能按钮是否可见
    /// </summary>
    /// <param name="useBtnVisible"></param>
    /// <param name="leaveBtnVisible"></param>
    public void SetUseLeaveBtnVisible(bool useBtnVisible, bool leaveBtnVisible = false)
    {
        m_UIData.EnterSceneAction_Active = useBtnVisible;
        m_UIData.LeaveSceneAction_Active = leaveBtnVisible;
        // The kick button is always hidden here, and the grid repositions so the visible buttons
        // close any gaps.
        m_UIData.KickAction_Active = false;
        m_UIData.actionBtnsGrid_Reposition();
    }

    /// <summary>
    /// 判断踢人红按钮是否可用
    /// </summary>
    /// <param name="pActEvent"></param>
    public void CheckKickBtnState(SceneObjectInteractive pActEvent)
    {
        if (pActEvent == null) return;
        m_UIData.LeaveSceneAction_Active = false;
        // The enter button shows only while the position has room. canKick is true only when it is
        // not full and has no player, and the kick button shows when canKick is false. For
        // example, not full with one player gives both enter and kick.
        bool tempIsFull = pActEvent.CheckPosFull();
        m_UIData.EnterSceneAction_Active = !tempIsFull;
        bool canKick = (tempIsFull == false && pActEvent.GetPosCurPlayerNum() == 0);        
        m_UIData.KickAction_Active = !canKick;
        m_UIData.actionBtnsGrid_Reposition();
    }

    /// <summary>
    /// 非自己离开裁决领域
    /// </summary>
    /// <param name="obj"></param>
    private void OnSelfLeaveTrigger(object obj)
    {
        // Only the buttons are hidden when leaving a trigger.
        SetUseLeaveBtnVisible(false, false);

        SceneObjectInteractive pActEvent = GetTypeofObject<SceneObjectInteractive>(obj);
        GroundRoomEntry pGroundRoom = GetTypeofObject<GroundRoomEntry>(obj);//用于区别退出游戏按钮
    }
    /// <summary>
    /// 主角角色打坐状态发生变化
    /// </summary>
    /// <param name="obj"></param>
    public void OnSelfSitting(object obj)
    {
        // obj must be a boxed bool: sitting shows only the leave button, and standing shows only
        // the use button.
        bool value = (bool)obj;
        SetUseLeaveBtnVisible(!value, value);
    }
    /// <summary>
    /// 检查互动状态
    /// </summary>
    /// <param name="obj"></param>
    public void OnCheckInteractiveBtnState(object obj)
    {
        // The direct cast throws for any other type; null passes the cast and is skipped.
        SceneObjectInteractive pActEvent = (SceneObjectInteractive)obj;
        if (pActEvent != null)
        {
            CheckKickBtnState(pActEvent);
        }
    }

    private void OnSpringDelete(object obj)
    {
        SetUseLeaveBtnVisible(false, false);
    }

    private void OnShowSpringExp(object obj)
    {
        bool bValue = (bool)obj;

        // The exp bar gets the enter and leave tip ids, the config interval and value, and the
        // remaining spring time, but only when the config exists. Hiding the action bar below does
        // not depend on the config.
        GroundRoomCfg pCfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
        if (null != pCfg)
        {
            ShowAddExpBar(bValue, MESSAGE_ID.Ground_Enter_Spring_Tip,
                MESSAGE_ID.Ground_Leave_Spring_Tip,
                pCfg.HotSpringAddExpTime, pCfg.HotSpringAddExpValue,
                m_groundMgr.springExpLeftTime);
        }
        if (bValue == false)//隐藏
        {
            if (m_springStateBarHasShow == true)
            {
                ResetSpringStateBarPos();
            }
            m_UIData.springActionBarGO_Active = false;
        }
    }

    /// <summary>
    /// 显示甜度值
    /// </summary>
    /// <param name="obj"></param>
    private void OnShowSweetValue(object obj)
    {
        bool isShow = (bool)obj;
        m_UIData.SweetValue_Active = isShow;

        GroundRoomCfg pCfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
        // When a tracking session ends, the tip reports the whole minutes elapsed and the gained
        // value: a total of 1800 s with 600 s left gives 1200 / 60 = 20.
        if (m_canCalSweetValue == true && isShow == false)
        {
            if (pCfg != null && m_calSweetValueTotalTime > 0f)
            {
                int timeValue = (int)(m_calSweetValueTotalTime - m_groundMgr.sweetValueLeftTime) / 60;
                string tipStr = StringFormat.Format(MESSAGE_ID.Ground_SweetValue_end_Tip,
                    timeValue, m_addSweetValue);
                MessageBox.Instance.CreateTipBox(tipStr);
            }
        }
        // The baseline is taken on every call, so the next hide measures from this moment.
        m_calSweetValueTotalTime = m_groundMgr.sweetValueLeftTime;

        m_canCalSweetValue = isShow;
        // Showing with no time left gives the expired tip, cancels tracking and hides the value
        // again.
        if (m_canCalSweetValue == true &&
            m_calSweetValueTotalTime <= 0f)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Ground_LoverSpringExpTimeEnd, 2f);
            m_canCalSweetValue = false;
            m_UIData.SweetValue_Active = false;
            return;
        }
        if (m_canCalSweetValue == true)//增加
        {
            // A new session resets the gained value, and the start tip shows the remaining whole
            // minutes, so 1799 s becomes 29.
            m_addSweetValue = 0;

            if (pCfg != null)
            {
                int timeValue = (int)m_calSweetValueTotalTime / 60;
                string tipStr = StringFormat.Format(MESSAGE_ID.Ground_SweetValue_Start_Tip,
                    timeValue, pCfg.HotSpringAddSweetTime, pCfg.HotSpringAddSweetValue);
                MessageBox.Instance.CreateTipBox(tipStr);
            }
            //同步数据
            m_UIData.SweetValueLabel_Text = "0";
            m_UIData.SweetTimeLabel_Text = MathUtility.Countdown((int)m_groundMgr.sweetValueLeftTime, true, false);
        }
    }

    /// <summary>
    /// 进入/离开舞台区域
    /// </summary>
    /// <param name="obj"></param>
    private void OnEnterDanceArea(object obj)
    {
        // Leaving the stage hides its group, scrolls the DJ list back, clears the song items and
        // hides the dance area exp.
        bool isEnterState = (bool)obj;
        m_UIData.StageFunctionGroup_Active = isEnterState;
        if (isEnterState == false)
        {
            if(m_UIData.DJMusicList_dragPanel != null)
            {
                m_UIData.DJMusicList_dragPanel.ResetPositionToInit();
            }
            ClearSongItemList();
            OnShowDanceAreaExp(false);
        }
    }
    #endregion
    #endregion
}
