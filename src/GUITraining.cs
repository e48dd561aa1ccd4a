/*
 * Drives a training screen where the player spends gold to train three occupations (singer,
 * dancer, model), buys extra daily training attempts, and watches experience bars, level caps and
 * a starlight level change. Button handlers check limits locally and then send requests through
 * TrainingMgr; results come back through the public methods UpdateJobProcess,
 * RefreshTrainingTimes, TrainingCourseSuccess and SetStarLightLv, which write into the shared
 * TrainingUIData binding object. OnInitMainUI must run before OnInitMainUIResources, because the
 * second one loads the TrainCfg that the handlers, the cooldown timers and the avatar animations
 * depend on. Update runs each occupation's local cooldown, and OnDestroyUI releases the effects,
 * animations and event subscription created along the way.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

public class GUITraining : GUIBase
{
    /// <summary>
    /// Binding object for every label, slider, sprite and button on the screen; each setter below
    /// writes into it and never touches widgets directly.
    /// </summary>
    TrainingUIData m_uiData = new TrainingUIData();
    TrainingHelpBook m_helpBook = new TrainingHelpBook();

    /// <summary>
    /// Timer registration handle that OnDestroyUI passes to TimeMgr.unRegister.
    /// </summary>
    int m_timerID;
    /// <summary>
    /// Handles returned by PlayEffect, kept so OnDestroyUI can delete any effect still playing; 0
    /// means nothing is held.
    /// </summary>
    int m_starLvUpEffectUId;
    int m_singerLvUpEffectUId;
    int m_dancerLvUpEffectUId;
    int m_modelLvUpEffectUId;
    int m_singerCritEffectUId;
    int m_danerCritEffectUId;
    int m_modelCritEffectUId;

    /// <summary>
    /// Training config taken from NewBaseCfg in OnInitMainUIResources; it stays null until then and
    /// is cleared in OnDestroyUI, so handlers that need it return early while it is null.
    /// </summary>
    TrainCfg m_trainCfg;
    /// <summary>
    /// Starlight level currently shown; SetStarLightLv keeps it in step with the label, and the cap
    /// lookups read level m_startLightLv + 1 from it.
    /// </summary>
    int m_startLightLv = 0;
    /// <summary>
    /// Action ID now playing on the avatar, or 0 when idle; PlayPlayerAction uses it to avoid
    /// restarting the same action.
    /// </summary>
    int m_animId;

    /// <summary>
    /// Six action IDs in config order (sing, dance, walk, shape, stamina, deportment), indexed
    /// directly by the occupation byte in PlayPlayerAction and walked in full to load and unload
    /// the animations.
    /// </summary>
    int[] m_courseAnimIDArr = new int[6];

    /// <summary>
    /// Full cooldown length in seconds, shared by all three occupations; the per-occupation times
    /// below count down from it in Update.
    /// </summary>
    float m_defaultCDTime;
    float m_singerCDTime;
    float m_dancerCDTime;
    float m_modelCDTime;
    bool m_singerIsCDing;
    bool m_dancerIsCDing;
    bool m_modelIsCDing;

    #region Event

    /// <summary>
    /// EventMgr callback registered in OnInitMainUIResources; it ignores its argument and rereads
    /// the gold balance from Bag.
    /// </summary>
    private void UpdateMoney(object obj)
    {
        m_uiData.myMoneyNum_Text = Bag.Instance.Gold.ToString();
    }

    [MonoToScriptFunAttribute("GUITraining.OnClickHelpBtn")]
    void OnClickHelpBtn(MonoToScriptBase MonoParam)
    {
        if (m_helpBook != null)
        {
            m_helpBook.Show();
        }
    }

    [MonoToScriptFunAttribute("GUITraining.OnBuyTrainTimes")]
    void OnBuyTrainTimes(MonoToScriptBase MonoParam)
    {
        // The purchase prompt opens only when the remaining attempts are exactly 0.
        if (TrainingMgr.GetInstance().trainingTimes == 0)
        {
            // Price rows are indexed by purchase number. With 3 rows and buyTimes = 1 the next
            // purchase is number 2; once buyTimes reaches 3 the index stays at 3, so the last
            // row's price repeats for every later purchase.
            int maxTrainTimes = DataLoader.GetInstance().mTrainCostCfgMap.VTrainCostCfg.Count;
            int nextTimes = TrainingMgr.GetInstance().buyTimes;
            if (nextTimes >= maxTrainTimes)
            {
                nextTimes = maxTrainTimes;
            }
            else
            {
                nextTimes++;
            }

            TrainCostCfg cost = DataLoader.GetInstance().GetTrainTimesCostCfg(nextTimes);
            if (m_trainCfg != null && cost != null)
            {
                // The configured currency type goes to GlobalFunction together with the amount,
                // which returns the type actually shown; its icon text is then placed in front of
                // the amount in the message.
                IxbeLix.NumberType NUMBER = (IxbeLix.NumberType)cost.BuyTrainCostType;
                NUMBER = GlobalFunction.GetBindDiamondOrDiamondType(NUMBER, cost.BuyTrainCost);

                string szDescription = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.TRAINING_BUY_TRAINING_TIMES);
                string szIconAssetName, szCost;
                GlobalFunction.GetIconAssetName(NUMBER, out szIconAssetName, out szCost);
                szDescription = StringFormat.Format(szDescription, szCost + cost.BuyTrainCost, m_trainCfg.BuyTrainCount);

                // Nothing is sent until the player confirms; the box then calls OnBuyTimesBtn.
                MessageBox.Instance.CreateMsgBox(szDescription, OnBuyTimesBtn, cost.BuyTrainCost);
            }
        }
    }

    /// <summary>
    /// Confirmation callback for the purchase box. Only an OK press sends the buy request, and the
    /// param argument is ignored.
    /// </summary>
    void OnBuyTimesBtn(bool bOK, object param)
    {
        if (bOK)
        {
            TrainingMgr.GetInstance().Send_CSBuyTrainCount();
        }
    }

    [MonoToScriptFunAttribute("GUITraining.OnStartTraining")]
    void OnStartTraining(MonoToScriptBase MonoParam)
    {
        // The button's first UI parameter carries the occupation as a number, and the same byte is
        // sent to the server unchanged.
        byte trainType = (byte)MonoParam.GetUIParam1Int(0);
        ETrainOccupation type = (ETrainOccupation)trainType;
        IxbeLix.TrainOccupationData jobData = TrainingMgr.GetInstance().GetJobData(type);
        StarLevel maxLvConf = TrainingMgr.GetInstance().maxStarLvConf;
        if (jobData == null || maxLvConf == null)
        {
            return;
        }

        // First gate: an occupation already at the highest level allowed by the top starlight
        // config (maxStarLvConf) shows the max-level tip and sends nothing.
        if (type == ETrainOccupation.SINGER && jobData.Level >= maxLvConf.SingerLvl)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.TRAINING_STARLIGHT_LEVEL_MAX, 2.0f);
            return;
        }
        else if (type == ETrainOccupation.DANCER && jobData.Level >= maxLvConf.DancerLvl)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.TRAINING_STARLIGHT_LEVEL_MAX, 2.0f);
            return;
        }
        else if (type == ETrainOccupation.MODEL && jobData.Level >= maxLvConf.ModelLvl)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.TRAINING_STARLIGHT_LEVEL_MAX, 2.0f);
            return;
        }

        DataLoader dataLoader = DataLoader.GetInstance();

        // The training price depends on the occupation's current level; a missing price row stops
        // the request silently.
        Train cost = dataLoader.GetTrainingCfg(jobData.Level);
        if (cost == null)
        {
            return;
        }

        // Second gate: the next starlight level's config sets how far each occupation may rise
        // right now. With starlight 2 and level 3 allowing singer 10, a singer at level 10 is
        // refused with the limit tip. At the highest starlight level there is no next config, so
        // the method returns without any tip.
        StarLevel nextStarLv = dataLoader.GetStarLightLevelCfg(m_startLightLv + 1);
        if (nextStarLv == null)
        {
            return;
        }

        int jobLvLimit = 0;
        switch (type)
        {
            case ETrainOccupation.SINGER: jobLvLimit = nextStarLv.SingerLvl; break;
            case ETrainOccupation.DANCER: jobLvLimit = nextStarLv.DancerLvl; break;
            case ETrainOccupation.MODEL: jobLvLimit = nextStarLv.ModelLvl; break;
            // Any other occupation value leaves the limit at 0, so it is refused unless its level
            // is negative.
            default:
                break;
        }
        if (jobData.Level >= jobLvLimit)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.TRAINING_JOB_LEVEL_Limit_Tips, 2.0f);
            return;
        }

        // Gold is checked locally against the price before anything is sent.
        if (cost.Cost > Bag.Instance.Gold)
        {
            MessageBox.Instance.CreateTipBox(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.TRAINING_NO_MONEY));
            return;
        }

        // When no attempts remain, the press opens the purchase prompt instead of training.
        if (TrainingMgr.GetInstance().trainingTimes <= 0)
        {
            OnBuyTrainTimes(null);
        }
        else
        {
            TrainingMgr.GetInstance().Send_CSReqStartTrain(trainType);
            // The cooldown starts as soon as the request is sent, without waiting for the server's
            // reply, and disables this occupation's button until Update finishes counting down.
            SetJobTrainingCDState(type, true);
        }
    }

    [MonoToScriptFunAttribute("GUITraining.OnClickCloseBtn")]
    void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        // Closing goes back to the root UI instead of only hiding this screen.
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    #endregion
    #region Base

    /// <summary>
    /// Binds the UI and sets neutral placeholders (empty text, plain "Lv", 0% bars, no cooldowns)
    /// until TrainingMgr data arrives through the public update methods.
    /// </summary>
    public override void OnInitMainUI()
    {
        m_uiData.Init(m_UIObject);

        m_uiData.buyTimesBtn_Active = false;

        m_uiData.starLightLv_Text = string.Empty;
        m_uiData.trainingTimesLabel_Text = string.Empty;
        m_uiData.singerLimit_Text = string.Empty;
        m_uiData.dancerLimit_Text = string.Empty;
        m_uiData.modelLimit_Text = string.Empty;

        m_uiData.singerLvLabel_Text = "Lv";
        m_uiData.dancerLvLabel_Text = "Lv";
        m_uiData.modelLvLabel_Text = "Lv";

        SetSingerExpPercent(0);
        SetDancerExpPercent(0);
        SetModelExpPercent(0);

        m_uiData.singerCostNum_Text = string.Empty;
        m_uiData.dancerCostNum_Text = string.Empty;
        m_uiData.modelCostNum_Text = string.Empty;

        m_uiData.myMoneyNum_Text = Bag.Instance.Gold.ToString();

        if (m_uiData.starLightLv_UIAnim != null)
        {
            // When the starlight level animation finishes, OnFinishStarLvTween redraws all three
            // level caps against the new starlight level.
            m_uiData.starLightLv_UIAnim.SetTweenerFinishFunc(OnFinishStarLvTween);
        }

        SetJobTrainingCDState(ETrainOccupation.SINGER, false);
        SetJobTrainingCDState(ETrainOccupation.DANCER, false);
        SetJobTrainingCDState(ETrainOccupation.MODEL, false);

        // Shows the stored starlight level, which is 0 on the first open.
        SetStarLightLv(m_startLightLv);

        m_helpBook.InitView(m_uiData.helpBookGO);
    }

    /// <summary>
    /// Loads what depends on game data: the player's avatar, the training config, cooldown length
    /// and action IDs, then asks TrainingMgr to refresh and starts listening for gold changes.
    /// </summary>
    public override void OnInitMainUIResources()
    {
        if (m_uiData.playerAvtCtrl != null)
        {
            ControlPlayer ControlPlayer = PlayerControl.GetInstance().ControlPlayer;

            m_uiData.playerAvtCtrl.RefreshAvatar(ControlPlayer.PlayerSex,
                    ControlPlayer.ModelId,
                    0,
                    ControlPlayer.GetShowAvatarInfoList(),
                    ControlPlayer.StatureStage,
                    ControlPlayer.GetVipAvatarInfoList(),
                    ControlPlayer.CharId, ControlPlayer.badgeList);

            // Passes the Trainning asset ID and 1 to DataLoader to choose how the avatar shows its
            // ride or wing.
            m_uiData.playerAvtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.Trainning, 1));
        }

        NewBaseCfg cfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (cfg != null)
        {
            m_trainCfg = cfg.TrainCfg;

            // TrainCoolDown is divided by 1000 to turn milliseconds into seconds for
            // Time.deltaTime; 3000 gives a 3-second cooldown.
            m_defaultCDTime = m_trainCfg.TrainCoolDown / 1000f;

            m_courseAnimIDArr[0] = m_trainCfg.SingActionID;
            m_courseAnimIDArr[1] = m_trainCfg.DanceActionID;
            m_courseAnimIDArr[2] = m_trainCfg.WalkActionID;
            m_courseAnimIDArr[3] = m_trainCfg.ShapeActionID;
            m_courseAnimIDArr[4] = m_trainCfg.StaminaActionID;
            m_courseAnimIDArr[5] = m_trainCfg.DeportmentActionID;

            // Must come after the array is filled, because it preloads each action ID stored
            // there.
            LoadPlayerAnimAssets();
        }

        TrainingMgr.GetInstance().UpdateInfo();

        // OnDestroyUI unregisters the same handler, so the two calls stay paired.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateMoney, UpdateMoney);
    }

    /// <summary>
    /// Counts down each active cooldown by the frame time and sets its radial fill to remaining /
    /// full. With a 3 s cooldown and 1.5 s left the fill is 0.5. At 0 or below,
    /// SetJobTrainingCDState(false) hides the sprite, re-enables the button and resets the timer.
    /// </summary>
    public override void Update()
    {
        if (m_singerIsCDing)
        {
            m_singerCDTime -= Time.deltaTime;
            float percent = m_singerCDTime / m_defaultCDTime;
            if (percent <= 0)
            {
                percent = 0;
                m_uiData.singerCDSprite_fillAmount = percent;
                SetJobTrainingCDState(ETrainOccupation.SINGER, false);
                // Returns at once, so in a frame where the singer cooldown ends the dancer and
                // model timers are not advanced.
                return;
            }
            else
            {
                // The button collider is disabled again on every frame while cooling, so
                // re-enabling it elsewhere lasts only until the next frame.
                SetSingerTrainingBtnBoxColliderEnable(false);
                m_uiData.singerCDSprite_fillAmount = percent;
            }
        }

        if (m_dancerIsCDing)
        {
            m_dancerCDTime -= Time.deltaTime;
            float percent = m_dancerCDTime / m_defaultCDTime;
            if (percent <= 0)
            {
                percent = 0;
                m_uiData.dancerCDSprite_fillAmount = percent;
                SetJobTrainingCDState(ETrainOccupation.DANCER, false);
                return;
            }
            else
            {
                SetDancerTrainingBtnBoxColliderEnable(false);
                m_uiData.dancerCDSprite_fillAmount = percent;
            }
        }

        if (m_modelIsCDing)
        {
            m_modelCDTime -= Time.deltaTime;
            float percent = m_modelCDTime / m_defaultCDTime;
            if (percent <= 0)
            {
                percent = 0;
                m_uiData.modelCDSprite_fillAmount = percent;
                SetJobTrainingCDState(ETrainOccupation.MODEL, false);
            }
            else
            {
                SetModelTrainingBtnBoxColliderEnable(false);
                m_uiData.modelCDSprite_fillAmount = percent;
            }
        }
    }

    /// <summary>
    /// Deletes every effect handle and resets it to 0, releases the help book and the preloaded
    /// avatar actions, and removes the gold listener added in OnInitMainUIResources.
    /// </summary>
    public override void OnDestroyUI()
    {
        TimeMgr.Instance.unRegister(m_timerID);

        EffectTools.Instance.Delete(m_starLvUpEffectUId);
        EffectTools.Instance.Delete(m_singerLvUpEffectUId);
        EffectTools.Instance.Delete(m_dancerLvUpEffectUId);
        EffectTools.Instance.Delete(m_modelLvUpEffectUId);
        EffectTools.Instance.Delete(m_singerCritEffectUId);
        EffectTools.Instance.Delete(m_danerCritEffectUId);
        EffectTools.Instance.Delete(m_modelCritEffectUId);
        m_starLvUpEffectUId = 0;
        m_singerLvUpEffectUId = 0;
        m_dancerLvUpEffectUId = 0;
        m_modelLvUpEffectUId = 0;
        m_singerCritEffectUId = 0;
        m_danerCritEffectUId = 0;
        m_modelCritEffectUId = 0;

        m_helpBook.Destroy();

        m_trainCfg = null;
        m_animId = 0;

        // Still works after m_trainCfg is cleared, because the action IDs remain in
        // m_courseAnimIDArr.
        UnloadPlayerAnimAssets();

        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateMoney, UpdateMoney);
    }

 
    /// <summary>
    /// The system back key does the same as the close button and returns true.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        OnClickCloseBtn(null);
        return true;
    }

    #endregion

    #region Logic

    /// <summary>
    /// For each occupation the server reports, redraws its bar and then its cap against the current
    /// starlight level.
    /// </summary>
    public void UpdateJobProcess(Dictionary<byte, IxbeLix.TrainOccupationData> jobDic)
    {
        foreach (byte type in jobDic.Keys)
        {
            SetJobProcessByType(type, jobDic[type]);

            SetStarLightLvLimit((ETrainOccupation)type);
        }
    }

    /// <summary>
    /// Turns an occupation's level and cumulative experience into a bar and label, and can advance
    /// info.Level by one. Each level row's NExp is the total experience needed to reach that level.
    /// Example: Level 3 at NExp 200, Level 4 at NExp 300, Exp 250 gives (250-200)/(300-200) = 50%.
    /// With Exp 320 the level becomes 4, the span runs from 300 to the Level 5 threshold, and
    /// info.Level is written as 4. Since info is the manager's own object, the change stays in
    /// TrainingMgr.
    /// </summary>
    private void SetJobProcessByType(byte type, IxbeLix.TrainOccupationData info)
    {
        if (info == null)
        {
            return;
        }

        DataLoader dataLoader = DataLoader.GetInstance();

        TrainOccupationLevel befCfg = null;
        TrainOccupationLevel curCfg = null;


        // The price row for the stored level is needed for both the cost label and the money icon;
        // without it nothing on this row is updated.
        Train cost = dataLoader.GetTrainingCfg(info.Level);
        StarLevel maxLvConf = TrainingMgr.GetInstance().maxStarLvConf;
        ETrainOccupation jobType = (ETrainOccupation)type;

        if (cost == null)
        {
            return;
        }

        if (maxLvConf == null)
        {
            return;
        }

        // The data for this occupation must also exist in TrainingMgr, even though the drawing
        // below uses the info passed in.
        IxbeLix.TrainOccupationData jobInfo = TrainingMgr.GetInstance().GetJobData(jobType);
        if (jobInfo == null)
        {
            return;
        }

        string moneyIconName = GlobalFunction.GetMoneyIcon(cost.CostType);


        float percent = 0;
        int level = info.Level;

        switch (jobType)
        {
            case ETrainOccupation.SINGER:
                befCfg = dataLoader.GetTrainSingerLevelCfg(info.Level);
                curCfg = dataLoader.GetTrainSingerLevelCfg(info.Level + 1);
                if (curCfg != null)
                {
                    // Experience already past the next level's threshold means the server has
                    // levelled up; at most one level is advanced per call.
                    if (info.Exp >= curCfg.NExp)
                    {
                        level = info.Level + 1;
                        befCfg = curCfg;
                    }

                    // At or past the starlight cap the bar is shown empty and the level is clamped
                    // to the cap, both on screen and in info.
                    if (level >= maxLvConf.SingerLvl)
                    {
                        percent = 0;
                        level = maxLvConf.SingerLvl;
                        info.Level = level;
                    }
                    else
                    {
                        curCfg = dataLoader.GetTrainSingerLevelCfg(level + 1);
                        if (curCfg != null)
                        {
                            // Progress is measured from the current level's threshold toward the
                            // next one, then clamped to 0..1. If the next row is missing, percent
                            // stays 0.
                            float num = info.Exp - befCfg.NExp;
                            float deno = curCfg.NExp - befCfg.NExp;
                            float div = num / deno;
                            percent = Mathf.Clamp(div, 0, 1);

                            if (level > info.Level)
                            {
                                info.Level = level;
                            }
                        }
                    }
                }

                SetSingerExpPercent(percent);
                m_uiData.singerLvLabel_Text = "Lv" + level;
                m_uiData.singerMoneyIcon_spriteName = moneyIconName;
                m_uiData.singerCostNum_Text = cost.Cost.ToString();
                break;
            case ETrainOccupation.DANCER:
                befCfg = dataLoader.GetTrainDancerLevelCfg(info.Level);
                curCfg = dataLoader.GetTrainDancerLevelCfg(info.Level + 1);
                if (curCfg != null)
                {
                    if (info.Exp >= curCfg.NExp)
                    {
                        level = info.Level + 1;
                        befCfg = curCfg;
                    }

                    if (level >= maxLvConf.DancerLvl)
                    {
                        percent = 0;
                        level = maxLvConf.DancerLvl;
                        info.Level = level;
                    }
                    else
                    {
                        curCfg = dataLoader.GetTrainDancerLevelCfg(level + 1);
                        if (curCfg != null)
                        {
                            float num = info.Exp - befCfg.NExp;
                            float deno = curCfg.NExp - befCfg.NExp;
                            float div = num / deno;
                            percent = Mathf.Clamp(div, 0, 1);

                            if (level > info.Level)
                            {
                                info.Level = level;
                            }
                        }
                    }
                }

                SetDancerExpPercent(percent);
                m_uiData.dancerLvLabel_Text = "Lv" + level;
                m_uiData.dancerMoneyIcon_spriteName = moneyIconName;
                m_uiData.dancerCostNum_Text = cost.Cost.ToString();
                break;
            case ETrainOccupation.MODEL:
                befCfg = dataLoader.GetTrainModelLevelCfg(info.Level);
                curCfg = dataLoader.GetTrainModelLevelCfg(info.Level + 1);
                if (curCfg != null)
                {
                    if (info.Exp >= curCfg.NExp)
                    {
                        level = info.Level + 1;
                        befCfg = curCfg;
                    }

                    if (level >= maxLvConf.ModelLvl)
                    {
                        percent = 0;
                        level = maxLvConf.ModelLvl;
                        info.Level = level;
                    }
                    else
                    {
                        curCfg = dataLoader.GetTrainModelLevelCfg(level + 1);
                        if (curCfg != null)
                        {
                            float num = info.Exp - befCfg.NExp;
                            float deno = curCfg.NExp - befCfg.NExp;
                            float div = num / deno;
                            percent = Mathf.Clamp(div, 0, 1);

                            if (level > info.Level)
                            {
                                info.Level = level;
                            }
                        }
                    }
                }

                SetModelExpPercent(percent);
                m_uiData.modelLvLabel_Text = "Lv" + level;
                m_uiData.modelMoneyIcon_spriteName = moneyIconName;
                m_uiData.modelCostNum_Text = cost.Cost.ToString();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Shows the fraction as text with one decimal and moves the slider to the clamped value. The
    /// text uses the raw value, so it is not clamped.
    /// </summary>
    private void SetSingerExpPercent(float value)
    {
        if (m_uiData == null)
        {
            return;
        }

        // The "p1" format multiplies by 100 and may put a space before the percent sign depending
        // on culture; removing spaces turns "45.6 %" into "45.6%".
        m_uiData.singerExpPercent_Text = value.ToString("p1").Replace(" ", string.Empty);

        float percent = Mathf.Clamp(value, 0, 1);
        m_uiData.singerExpSlider_sliderValue = percent;
    }

    private void SetDancerExpPercent(float value)
    {
        if (m_uiData == null)
        {
            return;
        }

        m_uiData.dancerExpPercent_Text = value.ToString("p1").Replace(" ", string.Empty);

        float percent = Mathf.Clamp(value, 0, 1);
        m_uiData.dancerExpSlider_sliderValue = percent;
    }

    private void SetModelExpPercent(float value)
    {
        if (m_uiData == null)
        {
            return;
        }

        m_uiData.modelExpPercent_Text = value.ToString("p1").Replace(" ", string.Empty);

        float percent = Mathf.Clamp(value, 0, 1);
        m_uiData.modelExpSlider_sliderValue = percent;
    }

    /// <summary>
    /// Sets the stored starlight level and its label together, so later cap lookups use the value
    /// now on screen.
    /// </summary>
    public void SetStarLightLv(int value)
    {
        if (m_uiData == null)
        {
            return;
        }

        m_startLightLv = value;
        m_uiData.starLightLv_Text = value.ToString();
    }

    /// <summary>
    /// Shows an occupation's progress toward the next starlight level's cap. At the highest
    /// starlight level, where no next config exists, it falls back to the current level's caps.
    /// </summary>
    private void SetStarLightLvLimit(ETrainOccupation jobType)
    {
        StarLevel starLevelCfg = DataLoader.GetInstance().GetStarLightLevelCfg(m_startLightLv + 1);
        if (starLevelCfg == null)
        {
            starLevelCfg = DataLoader.GetInstance().GetStarLightLevelCfg(m_startLightLv);
        }
        if (starLevelCfg == null)
        {
            return;
        }

        IxbeLix.TrainOccupationData jobData = TrainingMgr.GetInstance().GetJobData(jobType);
        if (jobData == null)
        {
            return;
        }
        switch (jobType)
        {
            case ETrainOccupation.SINGER:
                SetSingerLvLimit(jobData.Level, starLevelCfg.SingerLvl);
                break;
            case ETrainOccupation.DANCER:
                SetDancerLvLimit(jobData.Level, starLevelCfg.DancerLvl);
                break;
            case ETrainOccupation.MODEL:
                SetModelLvLimit(jobData.Level, starLevelCfg.ModelLvl);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Shows "current/cap" (for example "8/10") and switches the row to its reached or normal
    /// state. The finish tween plays only while the mark is not fully filled, so a row that is
    /// already complete is not animated again on each refresh; dropping below the cap clears the
    /// mark.
    /// </summary>
    private void SetSingerLvLimit(int curLv, int limitLv)
    {
        if (m_uiData.singerLimit_UIStateContent != null)
        {
            if (curLv >= limitLv)
            {
                if (m_uiData.singerLimitFinishMark_fillAmount != 1)
                {
                    m_uiData.singerLimitFinishTween_Play(string.Empty);
                }
                m_uiData.singerLimit_UIStateContent.OnSelectedState();
            }
            else
            {
                m_uiData.singerLimitFinishMark_fillAmount = 0;
                m_uiData.singerLimit_UIStateContent.OnNormalState();
            }
        }
        // The text is updated even when the state widget is missing.
        m_uiData.singerLimit_Text = curLv + "/" + limitLv;
    }

    private void SetDancerLvLimit(int curLv, int limitLv)
    {
        if (m_uiData.dancerLimit_UIStateContent != null)
        {
            if (curLv >= limitLv)
            {
                if (m_uiData.dancerLimitFinishMark_fillAmount != 1)
                {
                    m_uiData.dancerLimitFinishTween_Play(string.Empty);
                }
                m_uiData.dancerLimit_UIStateContent.OnSelectedState();
            }
            else
            {
                m_uiData.dancerLimitFinishMark_fillAmount = 0;
                m_uiData.dancerLimit_UIStateContent.OnNormalState();
            }
        }
        m_uiData.dancerLimit_Text = curLv + "/" + limitLv;
    }

    private void SetModelLvLimit(int curLv, int limitLv)
    {
        if (m_uiData.modelLimit_UIStateContent != null)
        {
            if (curLv >= limitLv)
            {
                if (m_uiData.modelLimitFinishMark_fillAmount != 1)
                {
                    m_uiData.modelLimitFinishTween_Play(string.Empty);
                }
                m_uiData.modelLimit_UIStateContent.OnSelectedState();
            }
            else
            {
                m_uiData.modelLimitFinishMark_fillAmount = 0;
                m_uiData.modelLimit_UIStateContent.OnNormalState();
            }
        }
        m_uiData.modelLimit_Text = curLv + "/" + limitLv;
    }

    /// <summary>
    /// Shows remaining attempts against the daily allowance, such as "2/5", and shows the buy
    /// button once attempts reach 0 or below. Does nothing before the config is loaded.
    /// </summary>
    public void RefreshTrainingTimes()
    {
        if (m_trainCfg != null)
        {
            string str = TrainingMgr.GetInstance().trainingTimes + "/" + m_trainCfg.DailyTrainCount;
            m_uiData.trainingTimesLabel_Text = str;
            m_uiData.buyTimesBtn_Active = TrainingMgr.GetInstance().trainingTimes <= 0;
        }

    }

    /// <summary>
    /// Handles a successful training result from the server: uses up an attempt, plays the course
    /// action and any crit effect, adds the gained experience, redraws the bar, and plays level-up
    /// and starlight effects.
    /// </summary>
    public void TrainingCourseSuccess(IxbeLix.SCTrainResultMsg trainResult)
    {
        if (trainResult == null)
        {
            return;
        }

        if (m_trainCfg == null)
        {
            return;
        }

        // The attempt count in TrainingMgr is reduced here, on the client, before the label is
        // redrawn.
        --TrainingMgr.GetInstance().trainingTimes;
        RefreshTrainingTimes();

        ETrainOccupation jobType = (ETrainOccupation)trainResult.Occupation;
        IxbeLix.TrainOccupationData jobData = TrainingMgr.GetInstance().GetJobData(jobType);

        if (jobData == null)
        {
            return;
        }
        PlayPlayerAction(trainResult.Occupation);

        if (trainResult.__isset.critVal)
        {
            switch (jobType)
            {
                case ETrainOccupation.SINGER:
                    m_singerCritEffectUId = PlayEffect(m_trainCfg.TrainSingerCritEffectID, m_uiData.singerExpGO);
                    break;
                case ETrainOccupation.DANCER:
                    m_danerCritEffectUId = PlayEffect(m_trainCfg.TrainDancerCritEffectID, m_uiData.dancerExpGO);
                    break;
                case ETrainOccupation.MODEL:
                    m_modelCritEffectUId = PlayEffect(m_trainCfg.TrainModelCritEffectID, m_uiData.modelExpGO);
                    break;
                default:
                    break;
            }
        }

        // Must be computed before SetJobProcessByType, which can raise jobData.Level and would
        // hide the level-up.
        bool isLvUp = trainResult.Level > jobData.Level;

        //设置当前经验
        int newExp = jobData.Exp + trainResult.OccuptionAddExp;
        jobData.Exp = newExp;

        // jobData is the manager's object, so the new experience and any level change made inside
        // stay in TrainingMgr.
        SetJobProcessByType(trainResult.Occupation, jobData);
        if (isLvUp)
        {
            switch (jobType)
            {
                case ETrainOccupation.SINGER:
                    m_singerLvUpEffectUId = PlayEffect(m_trainCfg.TrainSingerLvUpEffectID, m_uiData.singerExpGO);
                    break;
                case ETrainOccupation.DANCER:
                    m_dancerLvUpEffectUId = PlayEffect(m_trainCfg.TrainDancerLvUpEffectID, m_uiData.dancerExpGO);
                    break;
                case ETrainOccupation.MODEL:
                    m_modelLvUpEffectUId = PlayEffect(m_trainCfg.TrainModelLvUpEffectID, m_uiData.modelExpGO);
                    break;
                default:
                    break;
            }
            // Only the occupation that levelled up gets its cap redrawn here; the other two are
            // redrawn when the starlight animation finishes.
            SetStarLightLvLimit(jobType);
        }

        if (trainResult.__isset.starLvl)
        {
            // The starlight animation plays after the level is set; its finish callback then
            // redraws all caps against the new level.
            SetStarLightLv(trainResult.StarLvl);
            m_uiData.starLightLv_UIAnim_Play(true);

            m_starLvUpEffectUId = PlayEffect(m_trainCfg.TrainStarLightLvUpEffectID, m_uiData.effectRoot);
        }
    }

    /// <summary>
    /// Plays a config effect under the given object and returns its handle, or 0 when there is no
    /// root, so the stored handle can be deleted later.
    /// </summary>
    private int PlayEffect(int eID, GameObject effectRoot)
    {
        if (effectRoot != null)
        {
            // The effect is parented to effectRoot's transform with unit scale and zero offset;
            // the remaining arguments go to EffLoadParam unchanged.
            EffLoadParam param = new EffLoadParam(3.0f, true, effectRoot.transform, Vector3.one, Vector3.zero, false,
                null, true, null);
            return EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)eID, param);
        }
        return 0;
    }

    /// <summary>
    /// Plays the avatar action for a training course unless that same action is already running.
    /// m_animId is cleared only when the action ends or breaks, so repeated training of one
    /// occupation does not restart its action.
    /// </summary>
    private void PlayPlayerAction(byte trainType)
    {
        int animId = m_courseAnimIDArr[trainType];
        if (animId == m_animId)
        {
            return;
        }
        m_animId = animId;

        if (m_uiData.playerAvtCtrl != null && m_uiData.playerAvtCtrl.AvatarPlayer != null)
        {
            m_uiData.playerAvtCtrl.AvatarPlayer.PlayTouchAnimation(animId, PlayerAnimFinishCall);
        }
    }

    private void PlayerAnimFinishCall(DancePlayer pPlayer, bool bPlayBreak)
    {
        m_animId = 0;
    }

    /// <summary>
    /// Starting or stopping a cooldown both reset the fill to 1 and the timer to the full length;
    /// the flag alone decides whether Update counts down. While cooling, the button's collider is
    /// off, so presses are ignored.
    /// </summary>
    private void SetJobTrainingCDState(ETrainOccupation jobType, bool startCD)
    {
        switch (jobType)
        {
            case ETrainOccupation.SINGER:
                SetSingerTrainingBtnBoxColliderEnable(!startCD);
                m_uiData.singerCDSprite_Active = startCD;
                m_uiData.singerCDSprite_fillAmount = 1;
                m_singerCDTime = m_defaultCDTime;
                m_singerIsCDing = startCD;
                break;
            case ETrainOccupation.DANCER:
                SetDancerTrainingBtnBoxColliderEnable(!startCD);
                m_uiData.dancerCDSprite_Active = startCD;
                m_uiData.dancerCDSprite_fillAmount = 1;
                m_dancerCDTime = m_defaultCDTime;
                m_dancerIsCDing = startCD;
                break;
            case ETrainOccupation.MODEL:
                SetModelTrainingBtnBoxColliderEnable(!startCD);
                m_uiData.modelCDSprite_Active = startCD;
                m_uiData.modelCDSprite_fillAmount = 1;
                m_modelCDTime = m_defaultCDTime;
                m_modelIsCDing = startCD;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Turns clicks on the singer training button on or off through its BoxCollider, and does
    /// nothing if the button or collider is missing.
    /// </summary>
    private void SetSingerTrainingBtnBoxColliderEnable(bool isEnable)
    {
        BoxCollider btnBoxCollider = null;

        if (m_uiData == null)
        {
            return;
        }

        if (m_uiData.singerTrainingBtn != null)
        {
            btnBoxCollider = m_uiData.singerTrainingBtn.GetComponent<BoxCollider>();
        }

        if (btnBoxCollider != null)
        {
            btnBoxCollider.enabled = isEnable;
        }
    }

    private void SetDancerTrainingBtnBoxColliderEnable(bool isEnable)
    {
        BoxCollider btnBoxCollider = null;

        if (m_uiData == null)
        {
            return;
        }

        if (m_uiData.dancerTrainingBtn != null)
        {
            btnBoxCollider = m_uiData.dancerTrainingBtn.GetComponent<BoxCollider>();
        }

        if (btnBoxCollider != null)
        {
            btnBoxCollider.enabled = isEnable;
        }
    }

    private void SetModelTrainingBtnBoxColliderEnable(bool isEnable)
    {
        if (m_uiData == null)
        {
            return;
        }

        if (m_uiData.modelTrainingBtn != null)
        {
            BoxCollider boxCollider = m_uiData.modelTrainingBtn.GetComponent<BoxCollider>();
            if (boxCollider != null)
            {
                boxCollider.enabled = isEnable;
            }
        }

    }

#endregion

    /// <summary>
    /// Runs when the starlight level animation ends. All three caps depend on m_startLightLv, so
    /// each occupation's limit display is redrawn.
    /// </summary>
    private void  OnFinishStarLvTween(UIAnimation UIAnim) 
    {
        SetStarLightLvLimit(ETrainOccupation.SINGER);
        SetStarLightLvLimit(ETrainOccupation.DANCER);
        SetStarLightLvLimit(ETrainOccupation.MODEL);
    }

    /// <summary>
    /// Preloads every course action onto the avatar's body layer, so PlayTouchAnimation can start
    /// them without loading first.
    /// </summary>
    private void LoadPlayerAnimAssets()
    {
        if (m_uiData.playerAvtCtrl != null && m_uiData.playerAvtCtrl.AvatarPlayer != null)
        {
            for (int i = 0; i < m_courseAnimIDArr.Length; i++)
            {
                m_uiData.playerAvtCtrl.AvatarPlayer.LoadPlayerAnim(m_courseAnimIDArr[i], DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
            }
        }
    }

    /// <summary>
    /// Releases the same six action IDs loaded by LoadPlayerAnimAssets. It needs the avatar to
    /// still exist.
    /// </summary>
    private void UnloadPlayerAnimAssets()
    {
        if (m_uiData.playerAvtCtrl != null && m_uiData.playerAvtCtrl.AvatarPlayer != null)
        {
            for (int i = 0; i < m_courseAnimIDArr.Length; i++)
            {
                m_uiData.playerAvtCtrl.AvatarPlayer.DeletePlayerAnim(m_courseAnimIDArr[i]);
            }
        }
    }
}
