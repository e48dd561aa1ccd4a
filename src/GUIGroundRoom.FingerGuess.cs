/*
 * Drives per-frame countdown labels for an experience timer and a sweetness timer, runs the
 * finger-guess (rock-paper-scissors) round as a state machine, and manages the fireworks bar.
 * UpdateFingerGuessGame lowers m_fFingerGuessTime every frame. Depending on m_FingerGuessState it
 * shows the selection countdown, submits the choice, reveals the dice result, or calls an
 * animation-finished handler itself when that phase's timeout expires. A round moves from
 * PlayStartAnim to Select_Countdown to Wait_Result, then through PlayChoiceAnim (and PlayDiceAnim
 * unless drawn) to PlayWinLose and PlayPlayerAnim, after which OnFingerAnimEnd starts the next
 * round; OnEndFingerGuess returns to None. Fireworks are grouped by type in m_fwTypeDic, which
 * selection and firing both read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GUIGroundRoom : GUIBase
{
    #region 事件处理函数
    /*----------------------------------------------------------------------------------------------------------------------------------------*/
    void UpdateExpShow()
    {
        // Runs only while the flag is set; the time is clamped at zero and the flag cleared, so
        // this tick still writes a final label of 0 and later frames do nothing.
        if (m_bCalculateExp)
        {
            m_fCalExpLeftTime -= Time.deltaTime;
            if (m_fCalExpLeftTime <= 0)
            {
                m_bCalculateExp = false;
                m_fCalExpLeftTime = 0;
            }  
            // Truncation plus the last-shown comparison updates the label once per whole second,
            // e.g. 4.7 and 4.1 both show 4 and the text is rebuilt only when 3.99 arrives.
            int iLeftTime = (int)m_fCalExpLeftTime;
            if (m_iLastDisplayExpTime != iLeftTime)
            {
                m_iLastDisplayExpTime = iLeftTime;
                m_UIData.SpringTimeLabel_Text = MathUtility.Countdown(m_iLastDisplayExpTime);
            }
        }
    }

    /// <summary>
    /// 刷新时间甜蜜值
    /// </summary>
    void UpdateSweetValueShow()
    {
        if (!m_canCalSweetValue)
        {
            return ;
        }

        // The remaining time lives on m_groundMgr rather than in this view, so the view only
        // decrements it and mirrors it into the label.
        m_groundMgr.sweetValueLeftTime -= Time.deltaTime;
        if (m_groundMgr.sweetValueLeftTime <= 0)
        {
            m_canCalSweetValue = false;

            m_groundMgr.sweetValueLeftTime = 0;
        }

        //获取剩余时间（小于1秒向下取正数）
        int m_cntTime = (int)m_groundMgr.sweetValueLeftTime;
        // Same once-per-second rule as the experience timer: the label is rebuilt only when the
        // truncated second changes.
        if (m_lastDisplaySweetValueTime == m_cntTime)
            return;

        m_lastDisplaySweetValueTime = m_cntTime;

        m_UIData.SweetTimeLabel_Text = MathUtility.Countdown(m_lastDisplaySweetValueTime);
    }

    /// <summary>
    /// 刷新猜拳游戏的倒计时
    /// </summary>
    void UpdateFingerGuessGame()
    {
        // None means no game is open and Wait_Result means the choice is already sent; neither
        // ticks the timer, and Wait_Result ends only when OnFingerGuessResult arrives.
        if (m_FingerGuessState == FingerGuessState.None)
            return;
        if (m_FingerGuessState == FingerGuessState.Wait_Result)
            return;
        m_fFingerGuessTime -= Time.deltaTime;
        //显示选择时的倒计时
        if (m_FingerGuessState == FingerGuessState.Select_Countdown)
        {
            int iLastTime = m_iFingerGuessTime;
            m_iFingerGuessTime = (int)m_fFingerGuessTime;

            // At zero the mask goes back up to block further picks and the current selection is
            // sent; switching to Wait_Result keeps this branch from sending twice.
            if (m_iFingerGuessTime <= 0)
            {
                m_FingerGuessState = FingerGuessState.Wait_Result;
                m_UIData.MorraCountdown_Active = false;
                m_UIData.MorraSelectMask_Active = true;
                GroundRoom.GetInstance().Send_FingerGuessChoice(m_iFingerGuessSelect);
            }
            else if (iLastTime != m_iFingerGuessTime)
            {
                m_UIData.MorraCountdown_Text = m_iFingerGuessTime.ToString();
            }
        }

        // 筛子动画播放完毕，显示结果
        else if (m_FingerGuessState == FingerGuessState.PlayDiceAnim)
        {
            // The dice phase lasts PlayDiceTime; on expiry the timer is reset to 10 seconds, which
            // becomes the fallback timeout for the PlayWinLose phase entered here.
            if (m_fFingerGuessTime <= 0)
            {
                m_fFingerGuessTime = 10f;
                m_FingerGuessState = FingerGuessState.PlayWinLose;
                m_UIData.MorraDiceObject_Active = true;
                m_UIData.MorraDiceFont_Active = true;
                m_UIData.MorraResultGroup_Active = true;
                if (m_FingerGuessResult != null)
                {
                    // 筛子
                    DiceCfg Dice = DataLoader.GetInstance().GetDiceCfg(m_FingerGuessResult.ActionIndex);
                    if (Dice != null)
                    {
                        m_UIData.MorraDiceFont_spriteName = Dice.ActIcon;
                    }

                    // Only non-draw results reach this phase, so any Result other than 1 is shown
                    // as a loss, each with its AwardExp value.
                    if (m_FingerGuessResult.Result == 1)
                    {
                        m_UIData.MorraWin_Active = true;
                        m_UIData.FingerGuessWinAnim_MoneySpin(m_FingerGuessResult.AwardExp);
                    }
                    else
                    {
                        m_UIData.MorraLose_Active = true;
                        m_UIData.FingerGuessLoseAnim_MoneySpin(m_FingerGuessResult.AwardExp);
                    }
                }
            }

        }
        // 其他动画超时则强制结束
        else
        {
            // 动画超时
            if (m_fFingerGuessTime <= 0)
            {
                // Fallback when an animation callback never arrives: the matching handler is
                // called with a null owner as if the animation had ended, and each handler
                // rechecks the state before acting.
                if (m_FingerGuessState == FingerGuessState.PlayStartAnim)
                {
                    OnFingerGuessStartAnimFinished(null);
                }
                else if (m_FingerGuessState == FingerGuessState.PlayChoiceAnim)
                {
                    OnFingerGuessPlayChoiceAnimFinished(null);
                }
                else if (m_FingerGuessState == FingerGuessState.PlayWinLose)
                {
                    OnFingerGuessPlayWinLoseFinished(null);
                }
                else if (m_FingerGuessState == FingerGuessState.PlayPlayerAnim)
                {
                    OnFingerAnimEnd(null);
                }
            }
        }
    }

    /// <summary>
    /// 开始动画完成
    /// </summary>
    /// <param name="Owner"></param>
    void OnFingerGuessStartAnimFinished(UIAnimation Owner)
    {
        // 开始猜拳游戏
        if (m_FingerGuessState == FingerGuessState.PlayStartAnim)
        {
            m_FingerGuessState = FingerGuessState.Select_Countdown;
            // The 0.99 extra makes the first shown number equal to the configured time, e.g. 5 +
            // 0.99 = 5.99 shows 5, and truncation reaches 0 (triggering submission) about five
            // seconds later.
            m_fFingerGuessTime = DataLoader.GetInstance().GetDefaultIniFloat("GroundRoom", "FingerChoiceTime", 5f) + 0.99f;
            m_iFingerGuessTime = (int)m_fFingerGuessTime;

            m_UIData.MorraCountdown_Active = true;
            m_UIData.MorraCountdown_Text = m_iFingerGuessTime.ToString();
            m_UIData.MorraSelectMask_Active = false;
        }
    }

    // 猜拳动画
    void OnFingerGuessPlayChoiceAnimFinished(UITweener tween)
    {
        // Both the tween callback and the timeout path can call this, so the state check makes a
        // late second call do nothing.
        if (m_FingerGuessState != FingerGuessState.PlayChoiceAnim)
        {
            return;
        }

        if (m_FingerGuessResult == null)
        {
            return;
        }

        // GetOtherFingerGuessSelect also clamps m_iFingerGuessSelect to 0..2, so it must run
        // before that value is used as a sprite index on the next line.
        int iOtherFinger = GetOtherFingerGuessSelect();
        m_UIData.MorraSelfFingerSprite_spriteName = FINGER_GUESS_SPRITE[m_iFingerGuessSelect];
        m_UIData.MorraOtherFingerSprite_spriteName = FINGER_GUESS_SPRITE[iOtherFinger];

        // A win or loss plays the dice effect for PlayDiceTime seconds (default 2) before the
        // result shows; a draw skips the dice and goes straight to PlayWinLose with only the draw
        // label.
        if (m_FingerGuessResult.Result != (int)FingerGuessResult.Result_Draw) 
        {
            GroundRoom.GetInstance().OnPlayFingerGuessWinLose();
            m_FingerGuessState = FingerGuessState.PlayDiceAnim;
            m_fFingerGuessTime = DataLoader.GetInstance().GetDefaultIniFloat("GroundRoom", "PlayDiceTime", 2f);
            // 筛子动画
            if (null != m_UIData.MorraDiceEffectRoot)
            {
                // The effect is given the same duration as the dice timer so it disappears as the
                // result is revealed.
                EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.FINGER_GUESS_DICE_EFFECT, new EffLoadParam(m_fFingerGuessTime, true, m_UIData.MorraDiceEffectRoot.transform, Vector3.one, Vector3.zero, false, null));
            }
        
        }
        else
        {
            m_fFingerGuessTime = 10f;
            m_FingerGuessState = FingerGuessState.PlayWinLose;
            m_UIData.MorraResultGroup_Active = true;
            m_UIData.MorraDraw_Active = true;
        }  
    }

    void OnFingerGuessPlayWinLoseFinished(UIAnimation Owner)
    {
        // 播放胜利或者失败动画，之后播放玩家动画
        if (m_FingerGuessState == FingerGuessState.PlayWinLose)
        {
            // Each group plays its closing animation if one exists, otherwise it is hidden at
            // once.
            m_FingerGuessState = FingerGuessState.PlayPlayerAnim;
            m_fFingerGuessTime = 10f;
            if (null != m_UIData.MorraActionGroupAnim)
            {
                m_UIData.MorraActionGroupAnim.Play(true);
            }
            else
            {
                m_UIData.MorraActionGroup_Active = false;
            }
            if (null != m_UIData.MorraResultCloseAnim)
            {
                m_UIData.MorraResultCloseAnim.Play(true);
            }
            else
            {
                m_UIData.MorraResultGroup_Active = false;
            }
            // For a win or loss the room plays the result animation and PlayPlayerAnim waits for
            // OnFingerAnimEnd, with the 10-second timer as fallback; a draw restarts the round
            // immediately.
            if (m_FingerGuessResult != null && m_FingerGuessResult.Result != (int)FingerGuessResult.Result_Draw)
            {
                GroundRoom.GetInstance().PlayFingerResultAnim();
            }
            else
            {
                OnFingerAnimEnd(null);
            }
        }
    }

    /// <summary>
    /// 获取对手的猜拳选择
    /// </summary>
    int GetOtherFingerGuessSelect()
    {
        // Derives the opponent's pick from the player's pick and the result in the cyclic order
        // 0,1,2: a win means the opponent chose the next index, a loss the previous one, e.g. own
        // 2 with Win gives 3, wrapped to 0, and own 0 with Lose gives -1, wrapped to 2; a draw
        // mirrors the pick.
        int iOtherSelect = 0;       
        
        if (m_FingerGuessResult == null)
        {
            return 0;
        }
        // This writes the clamp back to the field, so out-of-range selections are permanently
        // corrected here.
        m_iFingerGuessSelect = Mathf.Clamp(m_iFingerGuessSelect, 0, 2);
        //对手输了 显示*赢了 的图片
        if (m_FingerGuessResult.Result == (int)FingerGuessResult.Result_Win )
        {
            iOtherSelect = m_iFingerGuessSelect + 1;
            if (iOtherSelect > 2)
            {
               iOtherSelect = 0;
            }
        }
        //对手赢了 
        else if (m_FingerGuessResult.Result == (int)FingerGuessResult.Result_Lose)
        {
            iOtherSelect = m_iFingerGuessSelect - 1;
            if (iOtherSelect < 0)
            {
                iOtherSelect = 2;
            }
        }
        else
        {
            iOtherSelect = m_iFingerGuessSelect;
        }
        return  iOtherSelect;
    }


    /// <summary>
    /// 开始猜拳游戏
    /// </summary>
    void OnStartFingerGuess(object obj)
    {
        // The fade-out event is optional; the game panel opens and a round starts either way.
        if (null != m_UIData.FingerGuessFadeoutEvent)
        {
            m_UIData.FingerGuessFadeoutEvent.NGUICallNoParam_2();
        }
        m_UIData.MorraGroup_Active = true;
        StartFingerGuessRound();
    }

    /// <summary>
    /// 获取猜拳的结果
    /// </summary>
    void OnFingerGuessResult(object obj)
    {
        if (obj == null)
        {
            return;
        }

        m_FingerGuessResult = (IxbeLix.SCFingerGuessResult)obj;
        if (m_FingerGuessResult == null)
        {
            return;
        }
        // Both hands start on sprite 0 while the shake tweens play; the real picks are swapped in
        // when the choice animation finishes, with 10 seconds as its timeout.
        m_FingerGuessState = FingerGuessState.PlayChoiceAnim;
        m_fFingerGuessTime = 10f;

        m_UIData.MorraActionGroup_Active = true;
        
        m_UIData.MorraSelfFingerSprite_spriteName = FINGER_GUESS_SPRITE[0];
        m_UIData.MorraOtherFingerSprite_spriteName = FINGER_GUESS_SPRITE[0];
        
        m_UIData.MorraSelfTween_PlayAndReset(true);
        m_UIData.MorraOtherTween_PlayAndReset(true);

        // The opponent's pick is derived locally from the result, since only the player's own pick
        // and the outcome are used.
        GroundRoom.GetInstance().OnPlayChoiceAnim(m_iFingerGuessSelect, GetOtherFingerGuessSelect());

        // PlayerSex 0 selects the male voice list, anything else the female one; a random clip
        // plays only if that list exists and is non-empty.
        if (PlayerControl.GetInstance().ControlPlayer.PlayerSex == 0)
        {
            if (m_UIData.MorraActionGroupMaleSoundParam && m_UIData.MorraActionGroupMaleSoundParam.GetIntParamsLength() > 0)
            {
                SoundTools.PlaySound(m_UIData.MorraActionGroupMaleSoundParam.GetRandomIntParam());
            }
        }
        else
        {
            if (m_UIData.MorraActionGroupFemaleSoundParam && m_UIData.MorraActionGroupFemaleSoundParam.GetIntParamsLength() > 0)
            {
                SoundTools.PlaySound(m_UIData.MorraActionGroupFemaleSoundParam.GetRandomIntParam());
            }
        }
    }

    
    void StartFingerGuessRound()
    {
        // 先关掉花瓣动画
        if (null != m_UIData.MorraResultCloseAnim && null != m_UIData.MorraResultGroup)
        {
            // Resets the result group to the close tween's start scale and disables its TweenScale
            // so a closing animation left from the previous round cannot keep resizing it.
            m_UIData.MorraResultGroup.transform.localScale = m_UIData.MorraResultCloseAnim.fromParam;
            TweenScale TS = m_UIData.MorraResultGroup.GetComponent<TweenScale>();
            if (null != TS)
            {
                TS.enabled = false;
            }
        }
        m_UIData.MorraDiceObject_Active = false;
        m_UIData.MorraDiceFont_Active = false;
        m_UIData.MorraResultGroup_Active = false;
        m_UIData.MorraWin_Active = false;
        m_UIData.MorraLose_Active = false;
        m_UIData.MorraDraw_Active = false;
        m_UIData.MorraCountdown_Active = false;
        m_UIData.MorraSelectMask_Active = true;

        // Same reset for the action group so the next round's hands start at their initial scale.
        if (null != m_UIData.MorraActionGroupAnim && null != m_UIData.MorraActionGroup)
        {
            m_UIData.MorraActionGroup.transform.localScale = m_UIData.MorraActionGroupAnim.fromParam;
            TweenScale TS = m_UIData.MorraActionGroup.GetComponent<TweenScale>();
            if (null != TS)
            {
                TS.enabled = false;
            }
        }

        m_UIData.MorraActionGroup_Active = false;
        // 开始开始动画
        m_UIData.MorraStartCountdown_Active = true;
        // The start animation normally ends through OnFingerGuessStartAnimFinished; the 10-second
        // timer forces that call if it never comes.
        m_FingerGuessState = FingerGuessState.PlayStartAnim;
        m_fFingerGuessTime = 10; //默认10秒

        GroundRoom.GetInstance().OnStartFingerGuessRound();
    }

    /// <summary>
    /// 猜拳游戏动画结束
    /// </summary>
    void OnFingerAnimEnd(object obj)
    {
        // 头像动画结束只有一方赢的时候
        if (m_FingerGuessState == FingerGuessState.PlayPlayerAnim)
        {
            // The result is dropped before the next round so a stale result cannot be reused by
            // the next choice animation.
            m_FingerGuessResult = null;
        }
        StartFingerGuessRound();
    }


    void OnEndFingerGuess(object obj)
    {
        m_UIData.MorraGroup_Active = false;
        m_FingerGuessResult = null;
        // None stops UpdateFingerGuessGame from ticking; the side bar reappears, and the fade-in
        // is sent only if the user has not hidden it.
        m_FingerGuessState = FingerGuessState.None;
        m_fFingerGuessTime = 0f;

        SetHideSideBarBtnVisible(true);
        if(!m_isHideSideBar)
            SendFadeInMessage();
    }

    /// <summary>
    /// 选择出拳
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIGroundRoom.OnChoiceFinger")]
    void OnChoiceFinger(MonoToScriptBase MonoParam)
    {
        // The pick is stored without range checks and is not reset between rounds, so a player who
        // never picks resubmits the previous value.
        m_iFingerGuessSelect = MonoParam.GetUIParam1Int(0);
    }

    void InitFireworkBar()
    {
        //列出启用的烟花类型
        Dictionary<int, Firework> iteDic = DataLoader.GetInstance().m_fireworksMap.VFirework;
        // Builds one list per firework type from the loaded config, keeping the dictionary's
        // enumeration order within each list.
        foreach (var ite in iteDic.Keys)
        {
            Firework fw = iteDic[ite];
            if (!m_fwTypeDic.ContainsKey(fw.Type))
            {
                m_fwTypeDic[fw.Type] = new List<Firework>();
            }
            m_fwTypeDic[fw.Type].Add(fw);
        }
        // One bar item is created per non-empty type, displaying the first firework of that type.
        foreach (var ite in m_fwTypeDic.Keys)
        {
            List<Firework> fwList = m_fwTypeDic[ite];
            if (fwList != null && fwList.Count > 0)
            {
                FireworksBarItem defaultItem = new FireworksBarItem();
                defaultItem.InitUI(m_UIData.fwBarItemGO, m_UIData.fwBarGrid.gameObject, true);
                defaultItem.Update(fwList[0]);
                m_fwBarItemList.Add(defaultItem);
            }
        }
        m_UIData.fwBarGrid_Reposition();
        if (null != m_UIData.fwBar_UITabCtrl)
        {
            m_UIData.fwBar_UITabCtrl.RefreshChild();
        }
        // The bar starts outside the cooldown state.
        SetFireworksCDState(false);
    }
    void ClearFireworksBar()
    {
        if (m_fwBarItemList != null)
        {
            for (int i = 0, imax = m_fwBarItemList.Count; i < imax; i++)
            {
                FireworksBarItem item = m_fwBarItemList[i];
                if (item != null)
                {
                    item.Destroy();
                }
            }
            m_fwBarItemList.Clear();
        }
    }
    /// <summary>
    /// 选择烟花类型
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIGroundRoom.OnSelectFireworks")]
    void OnSelectFireworks(MonoToScriptBase MonoParam)
    {
        if (MonoParam.gameObject != null)
        {
            MonoToScriptNoParamEvent objEvent = MonoParam.gameObject.GetComponent<MonoToScriptNoParamEvent>();
            if (objEvent != null)
            {
                // The type comes from the clicked object's event component; a type with no list in
                // m_fwTypeDic leaves the current selection and price unchanged.
                int type = objEvent.GetProgramParam1Int(0);
                if (m_fwTypeDic.ContainsKey(type))
                {
                    m_selectFwType = type;
                    List<Firework> fwTypeList = m_fwTypeDic[m_selectFwType];
                    if (fwTypeList != null && fwTypeList.Count > 0)
                    {
                        //设置购买烟花的价格   默认取列表第一个
                        Firework fw = fwTypeList[0];
                        m_UIData.fwMoneyIcon_spriteName = GlobalFunction.GetMoneyIcon(fw.CostType);
                        m_UIData.fwMoneyCount_Text = fw.Cost.ToString();
                    }
                }
            }
        }
    }
    /// <summary>
    /// 点击烟花
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIGroundRoom.OnFireFireworks")]
    void OnFireFireworks(MonoToScriptBase MonoParam)
    {
        if (m_fwActEvt == null)
        {
            //没有烟花燃放的场景物品
            return;
        }

        if (m_isFWCDTime)
        {
            //处于烟花CD时间
            return;
        }

        // Firing is refused without a scene firing point or during cooldown; otherwise one
        // firework of the selected type is picked at random, with Random.Range's exclusive upper
        // bound giving an index from 0 to Count-1.
        if (m_fwTypeDic.ContainsKey(m_selectFwType))
        {
            List<Firework> fwList = m_fwTypeDic[m_selectFwType];
            Firework fw = fwList[UnityEngine.Random.Range(0, fwList.Count)];

            // CdTime is in milliseconds; the float division keeps its fraction of a second.
            m_fwDefaultCDTime = fw.CdTime / 1000f;
            // For example a CdTime of 1500 gives a 1.5-second cooldown, started before the request
            // is sent so repeated clicks are blocked at once.
            m_fwCDTime = m_fwDefaultCDTime;

            SetFireworksCDState(true);

            // A random effect root of the scene firing point is chosen and sent with the firework
            // ID.
            int effectIndex = m_fwActEvt.GetRandomEffectRootId();
            GroundRoom.GetInstance().Send_CSReqLightFireWorks(fw.ID, effectIndex);
        }
    }
    #endregion   /* 事件处理函数 */
}
