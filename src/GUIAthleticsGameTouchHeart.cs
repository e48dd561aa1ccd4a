/*
 * Runs a timed two-sided heart-filling minigame screen. OnInitMainUI binds NGUI child widgets
 * under m_UIObject and loads five effect assets. StartProcess resets the screen and starts a state
 * machine. UpdateGame is called with the current time and moves through Begin1, Begin2,
 * TouchHeart, Wait and Result, using TickTime as the deadline of the current stage. During
 * TouchHeart the touch event's index is sent at intervals and once more when the stage ends, while
 * UpdateGas drains timed entries from the left and right lists to move the heart sliders.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public class GUIAthleticsGameTouchHeart : GUIBase
{
    /// <summary>
    /// Component on the "Main" child. StartProcess sets its m_eType from the game config,
    /// UpdateGame sends its m_bIndex, and Reset calls ResetData on it.
    /// </summary>
    private AthleticsGameTouchHeartEvent m_TouchEvent = null;

    private GameObject m_TouchTimeGroup = null;

    private UILabel m_TouchTimeLab = null;

    private UISlider m_LeftHeartSlider = null;

    private UISlider m_RightHeartSlider = null;

    private UILabel m_TipLab = null;

    private GameObject m_ResultGroup = null;

    private UILabel m_ScoreLab = null;

    private UISprite m_ResultSpr = null;

    private GameObject m_LeftLineObj = null;

    private GameObject m_RightLineObj = null;

    private GameObject m_MainObj = null;

    #region  
    /// <summary>
    /// Stages run in declared order after StartProcess. None means idle, and UpdateGame does
    /// nothing in that state.
    /// </summary>
    public enum ETouchHeartState { None=0, Begin1, Begin2, TouchHeart, Wait,Result};
    private ETouchHeartState m_eState = ETouchHeartState.None;
    public ETouchHeartState State { get { return m_eState; } set { m_eState = value; } }
    
    /// <summary>
    /// Absolute deadline of the current stage, in the same time base as the fCurrTime passed to
    /// StartProcess and UpdateGame. Each stage moves on only once fCurrTime is strictly greater
    /// than this value.
    /// </summary>
    private float m_fTickTime = 0.0f;
    public float TickTime { get { return m_fTickTime; } set { m_fTickTime = value; } }

    /// <summary>
    /// Next time at which the touch index is sent again during TouchHeart. It is pushed forward by
    /// GetTouchHeartSendMsgTime after each send.
    /// </summary>
    private float m_fSendMsgTickTime = 0.0f;
    public float SendMsgTickTime { get { return m_fSendMsgTickTime; } set { m_fSendMsgTickTime = value; } }

    public void ActiveTimer(bool bActive)
    {
        if (null != m_TouchTimeGroup)
        {
            m_TouchTimeGroup.SetActive(bActive);
        }
    }

    /// <summary>
    /// Reads back whatever the label shows. It returns 0 when the label is missing or its text is
    /// not an integer, because TryParse leaves the out value at 0 on failure.
    /// </summary>
    public int TimeLab
    {
        get
        {
            int iTime = 0;
            if (null != m_TouchTimeLab)
            {
                int.TryParse(m_TouchTimeLab.text, out iTime);
            }
            return iTime;
        }
        set
        {
            if (null != m_TouchTimeLab)
            {
                m_TouchTimeLab.text = value.ToString();
            }
        }
    }

    public string Tip
    {
        get { return (null != m_TipLab)?m_TipLab.text:string.Empty; }
        set
        {
            if (null != m_TipLab)
            {
                m_TipLab.text = value;
            }
        }
    }

    public void ActiveTip(bool bActive)
    {
        if (null != m_TipLab && null != m_TipLab.gameObject)
        {
            m_TipLab.gameObject.SetActive(bActive);
        }
    }

    /// <summary>
    /// Number of slider steps from the game config. While it is 0, SetHeartIndex leaves the sliders
    /// untouched, which avoids a division by zero.
    /// </summary>
    private int m_iMoveMax = 0;
    public int MoveMax { get { return m_iMoveMax; } set { m_iMoveMax = value; } }

    private int m_iPerMoveNeedValue = 0;
    public int PerMoveNeedValue { get { return m_iPerMoveNeedValue; } set { m_iPerMoveNeedValue = value; } }

   
    /// <summary>
    /// Pending end times of gas steps for each side, filled through the public properties.
    /// UpdateGas only checks and removes the first entry, so entries are expected in ascending time
    /// order.
    /// </summary>
    private List<float> m_fLeftAddGasEndTimeLst = null;
    public List<float> LeftAddGasEndTimeLst { get { return m_fLeftAddGasEndTimeLst; } set { m_fLeftAddGasEndTimeLst = value; } }

    private List<float> m_fRightAddGasEndTimeLst = null;
    public List<float> RightAddGasEndTimeLst { get { return m_fRightAddGasEndTimeLst; } set { m_fRightAddGasEndTimeLst = value; } }

    /// <summary>
    /// Converts a step index into a slider fraction. For example, with MoveMax 10 and index 4 the
    /// slider is set to 0.4.
    /// </summary>
    public void SetHeartIndex(bool bLeft, byte bIndex)
    {
        UISlider slider = null;
        slider = bLeft ? m_LeftHeartSlider : m_RightHeartSlider;

        if (null != slider && 0 != MoveMax)
        {
            slider.sliderValue = bIndex / (float)MoveMax;
        }
    }

    /// <summary>
    /// Target step count per side. UpdateGas shows this value minus the entries still pending, so
    /// the slider catches up one step per expired entry.
    /// </summary>
    private byte m_bLeftHeartIndex = 0;
    public byte LeftHeartIndex { get { return m_bLeftHeartIndex; } set { m_bLeftHeartIndex = value; } }

    private byte m_bRightHeartIndex = 0;
    public byte RightHeartIndex { get { return m_bRightHeartIndex; } set { m_bRightHeartIndex = value; } }

    public void ActiveResultGroup(bool bActive)
    {
        if (null != m_ResultGroup)
        {
            m_ResultGroup.SetActive(bActive);
        }
    }
    #endregion

    #region  
    public GUIAthleticsGameTouchHeart()
    {
    }

    /// <summary>
    /// The loop body runs once; break or return is only a way out. If m_UIObject is null, nothing
    /// is bound, and the null checks in every other method then turn them into no-ops. Child paths
    /// are relative to m_UIObject.
    /// </summary>
    public override void OnInitMainUI()
    {
        for ( ; ; )
        {
            if (null == m_UIObject)
            {
                break;
            }

            if (0 == 0)
            {
                m_TouchEvent = NGUITools.FindChildComponent<AthleticsGameTouchHeartEvent>(m_UIObject, "Main");

                m_TouchTimeGroup = NGUITools.FindChild(m_UIObject, "Main/Number");
                m_TouchTimeLab = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Number/Label");

                m_LeftHeartSlider = NGUITools.FindChildComponent<UISlider>(m_UIObject, "Main/LeftHeart/ProgressBar");
                m_RightHeartSlider = NGUITools.FindChildComponent<UISlider>(m_UIObject, "Main/RightHeart/ProgressBar");

                m_TipLab = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Tip");

                m_ResultGroup = NGUITools.FindChild(m_UIObject, "Main/Stat");
                m_ScoreLab = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Stat/Score");
                m_ResultSpr = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/Stat/Stat");

                m_LeftLineObj = NGUITools.FindChild(m_UIObject, "Main/Light/Light");
                m_RightLineObj = NGUITools.FindChild(m_UIObject, "Main/Light/Light1"); 
                m_MainObj = NGUITools.FindChild(m_UIObject, "Main");

                // The lists must exist before any gas times are added. Reset also recreates them
                // if they were set to null.
                LeftAddGasEndTimeLst = new List<float>();
                RightAddGasEndTimeLst = new List<float>();

                // Each effect asset is loaded once here and only instanced later through
                // CreateEffectObject. If a table entry is missing, its unique id stays at 0.
                EffectList effectlist = DataLoader.GetInstance().GetEffectList(636);
                if (effectlist != null)
                {
                    LeftMoveEffUniqueId = EffectTools.Instance.LoadAsset(effectlist.M_szPKGName, (EFFECT_ID)effectlist.M_wId, effectlist.M_szName, true);
                }
                effectlist = DataLoader.GetInstance().GetEffectList(637);
                if (effectlist != null)
                {
                    RightMoveEffUniqueId = EffectTools.Instance.LoadAsset(effectlist.M_szPKGName, (EFFECT_ID)effectlist.M_wId, effectlist.M_szName, true);
                }
                effectlist = DataLoader.GetInstance().GetEffectList(638);
                if (effectlist != null)
                {
                    HeartEffUniqueId = EffectTools.Instance.LoadAsset(effectlist.M_szPKGName, (EFFECT_ID)effectlist.M_wId, effectlist.M_szName, true);
                }
                effectlist = DataLoader.GetInstance().GetEffectList(639);
                if (effectlist != null)
                {
                    RltEffUniqueId = EffectTools.Instance.LoadAsset(effectlist.M_szPKGName, (EFFECT_ID)effectlist.M_wId, effectlist.M_szName, true);
                }
                effectlist = DataLoader.GetInstance().GetEffectList(640);
                if (effectlist != null)
                {
                    AddGasEffUniqueId = EffectTools.Instance.LoadAsset(effectlist.M_szPKGName, (EFFECT_ID)effectlist.M_wId, effectlist.M_szName, true);
                }

                // The screen stays hidden until StartProcess is called with bStart true.
                ShowUIObject(false, false);
            }

            return;
        }
    }

    /// <summary>
    /// Releases the five effect assets loaded in OnInitMainUI. The loop runs exactly once.
    /// </summary>
    public override void OnDestroyUI()
    {
        while (0 == 0)
        {            
            EffectTools.Instance.Delete(LeftMoveEffUniqueId);
            EffectTools.Instance.Delete(RightMoveEffUniqueId);
            EffectTools.Instance.Delete(HeartEffUniqueId);
            EffectTools.Instance.Delete(AddGasEffUniqueId);
            EffectTools.Instance.Delete(RltEffUniqueId);
            break;
        }
    }
    #endregion

    #region  
    public override void OnFocus(object obj)
    {
    }

    /// <summary>
    /// Holds the ids returned by LoadAsset. Note that LeftMoveEffUniqueId and RightMoveEffUniqueId
    /// are backed by fields with "Heart" in their names.
    /// </summary>
    private int m_iLeftHeartEffUniqueId = 0;
    public int LeftMoveEffUniqueId { get { return m_iLeftHeartEffUniqueId; } set { m_iLeftHeartEffUniqueId = value; } }

    private int m_iRightHeartEffUniqueId = 0;
    public int RightMoveEffUniqueId { get { return m_iRightHeartEffUniqueId; } set { m_iRightHeartEffUniqueId = value; } }

    private int m_iHeartEffUniqueId = 0;
    public int HeartEffUniqueId { get { return m_iHeartEffUniqueId; } set { m_iHeartEffUniqueId = value; } }
    
    /// <summary>
    /// A single heart effect instance is created on first use and then reused. It is shown and
    /// hidden with SetActive instead of being recreated.
    /// </summary>
    private GameObject m_HeartEffObj = null;
    public GameObject HeartEffObj { get { return m_HeartEffObj; } set { m_HeartEffObj = value; } }

    private int m_iAddGasEffUniqueId = 0;
    public int AddGasEffUniqueId { get { return m_iAddGasEffUniqueId; } set { m_iAddGasEffUniqueId = value; } }

    private int m_iRltEffUniqueId = 0;
    public int RltEffUniqueId { get { return m_iRltEffUniqueId; } set { m_iRltEffUniqueId = value; } }

    private GameObject m_RltEffObj = null;
    public GameObject RltEffObj { get { return m_RltEffObj; } set { m_RltEffObj = value; } }

    /// <summary>
    /// Needs m_MainObj. The instance is created only once, but it is re-parented under Main and
    /// reset to local origin and unit scale on every call before being toggled.
    /// </summary>
    private void PlayHeartEff(bool bPlay)
    {
        while (0 == 0)
        {
            if (null == m_MainObj)
            {
                break;
            }

            if (null == HeartEffObj)
            {
                HeartEffObj = EffectTools.Instance.CreateEffectObject(HeartEffUniqueId, true);
            }

            if (null != HeartEffObj)
            {
                HeartEffObj.transform.parent = m_MainObj.transform;
                HeartEffObj.transform.localPosition = Vector3.zero;
                HeartEffObj.transform.localScale = Vector3.one;

                HeartEffObj.SetActive(bPlay);
            }
            break;
        }
    }

    /// <summary>
    /// Each call creates a fresh instance under the left or right light object. That instance
    /// destroys itself after TOUCHHEART_MOVE_HEART_DURTIME seconds, so rapid calls give overlapping
    /// instances.
    /// </summary>
    public void PlayMoveHeartEff(bool bLeft)
    {
        while (0 == 0)
        {
            int iEid = 0;
            GameObject moveObj = null; 
            GameObject effObj = null; 

            moveObj = null;
            if (bLeft)
            {
                iEid = LeftMoveEffUniqueId;
                moveObj = m_LeftLineObj;
            }
            else
            {
                iEid = RightMoveEffUniqueId;
                moveObj = m_RightLineObj;
            }

            if (null == moveObj)
            {
                break;
            }

            effObj = EffectTools.Instance.CreateEffectObject(iEid, true);
            if (null == effObj)
            {
                break;
            }

            effObj.transform.parent = moveObj.transform;
            effObj.transform.localPosition = Vector3.zero;
            effObj.transform.localScale = Vector3.one;

            effObj.SetActive(true);

            GameObject.Destroy(effObj, CommonHeader.TOUCHHEART_MOVE_HEART_DURTIME);
            break;
        }
    }

    /// <summary>
    /// Like PlayMoveHeartEff, but the instance is placed under Main and destroyed after
    /// TOUCHHEART_ADD_GAS_DURTIME seconds. UpdateGas calls this once per consumed gas entry.
    /// </summary>
    public void PlayAddGasEff()
    {
        GameObject effObj = null;

        while (0 == 0)
        {
            if (null == m_MainObj)
            {
                break;
            }

            effObj = EffectTools.Instance.CreateEffectObject(AddGasEffUniqueId, true);
            if (null != effObj)
            {
                effObj.transform.parent = m_MainObj.transform;
                effObj.transform.localPosition = Vector3.zero;
            }
            else
            {
                break;
            }

            effObj.transform.localScale = Vector3.one;
            effObj.SetActive(true);

            GameObject.Destroy(effObj, CommonHeader.TOUCHHEART_ADD_GAS_DURTIME);
            break;
        }
    }

    /// <summary>
    /// Shows or hides the screen, then calls Reset, which returns State to None. When bStart is
    /// false, the method stops there, so UpdateGame stays idle.
    /// </summary>
    public void StartProcess(float fCurrTime, bool bStart)
    {
        while (0 == 0)
        {
            ShowUIObject(bStart, false);

            Reset();
            if (!bStart)
            {
                ClientLog.Instance.LogEx("AthleticsTouchHeartGame end time:" + fCurrTime.ToString());
                return;
            }

            ClientLog.Instance.LogEx("AthleticsTouchHeartGame begin time:" + fCurrTime.ToString());

            // The begin period is split evenly between Begin1 and Begin2. For example, with
            // fCurrTime 10 and a begin time of 4, Begin1 ends after 12 and Begin2 after about 14.
            TickTime = fCurrTime + CommonHeader.TOUCHHEART_GAME_BEGINTIME * 0.5f;
            State = ETouchHeartState.Begin1;

            // If the game or its config is missing, the method stops here with State already set
            // to Begin1. The stages still run, but MoveMax keeps the 0 that Reset does not change
            // only on the first round and the previous round's value otherwise.
            IxbeLix.LoversGame loverGame = MusicDanceMain.GetInstance().GetAthleticsGame();
            if (null == loverGame)
            {
                break;
            }

            int iGameId = loverGame.GameId;
            RedHeartType redHeartType = DataLoader.GetInstance().GetRedHeartType(iGameId);
            if (null == redHeartType)
            {
                break;
            }

            MoveMax = redHeartType.MaxMove;
            PerMoveNeedValue = redHeartType.EveryOperate;
            if (null != m_TouchEvent)
            {
                m_TouchEvent.m_eType = (ETouchHeartType)redHeartType.Type;
            }

            // Both sliders start empty. This relies on MoveMax having just been set above.
            SetHeartIndex(true, 0);
            SetHeartIndex(false, 0);

            Tip = redHeartType.Describe;

            // The tip, heart effect, timer and result panel are hidden now. Begin2 shows the tip
            // and heart effect, and TouchHeart shows the timer.
            ActiveTip(false);
            PlayHeartEff(false);

            TimeLab = 0;
            ActiveTimer(false);
            ActiveResultGroup(false);
            break;
        }
    }

    /// <summary>
    /// Has no effect while the screen is hidden. Each stage only checks its own deadline, so at
    /// most one transition happens per call.
    /// </summary>
    public void UpdateGame(float fCurrTime)
    {
        while (0 == 0)
        {
            if (false == IsShow())
            {
                break;
            }

            switch (State)
            {
                // Gas entries keep being consumed during Wait. When Wait ends, the Result stage
                // lasts TOUCHHEART_GAME_RESULTTIME.
                case ETouchHeartState.Wait:
                    if (fCurrTime > TickTime)
                    {
                        State = ETouchHeartState.Result;
                        TickTime = fCurrTime + CommonHeader.TOUCHHEART_GAME_RESULTTIME;
                    }
                    UpdateGas(fCurrTime);
                    break;
                // Start of the second half of the begin period, when the tip and heart effect
                // appear.
                case ETouchHeartState.Begin1:
                    if (fCurrTime > TickTime)
                    {
                        float fTime = CommonHeader.TOUCHHEART_GAME_BEGINTIME * 0.5f;
                        State = ETouchHeartState.Begin2;
                        TickTime = fCurrTime + fTime;
                        ActiveTip(true);
                        PlayHeartEff(true);
                    }
                    break;
                // The touch stage lasts TOUCHHEART_GAME_MIDDLETIME. The first periodic send comes
                // one send interval after it starts.
                case ETouchHeartState.Begin2:
                    if (fCurrTime > TickTime)
                    {                        
                        State = ETouchHeartState.TouchHeart;
                        TickTime = fCurrTime + CommonHeader.TOUCHHEART_GAME_MIDDLETIME;
                        SendMsgTickTime = fCurrTime + m_MusicDemoMain.GetTouchHeartSendMsgTime();
                        ActiveTimer(true);
                    }
                    break;
                case ETouchHeartState.TouchHeart:
                    if (fCurrTime > TickTime)
                    {
                        // When the touch stage ends, the final index is sent and the touch UI is
                        // hidden. ShowResult acts only in the Result state, and State has just
                        // become Wait here.
                        State = ETouchHeartState.Wait;
                        float fTime = CommonHeader.TOUCHHEART_GAME_WAITTIME;
                        TickTime = fCurrTime + fTime;
                        m_MusicDemoMain.Send_LoversModeGameMsg(EAthleticsGameType.TouchHeart, m_TouchEvent.m_bIndex);

                        ActiveTimer(false);
                        ActiveTip(false);
                        PlayHeartEff(false);
                        ShowResult();
                    }
                    else
                    {
                        // Adding 1 before truncating makes the countdown round up. For example,
                        // 2.3 seconds left shows 3 and 0.4 shows 1, so the label never shows 0
                        // while the stage is running.
                        TimeLab = (int)(TickTime - fCurrTime + 1f);
                    }

                    // The send interval is read again on each send. This check also runs on the
                    // call where the stage switches to Wait.
                    if (fCurrTime > SendMsgTickTime)
                    {
                        SendMsgTickTime = fCurrTime + m_MusicDemoMain.GetTouchHeartSendMsgTime();
                        if (null != m_TouchEvent)
                        {
                            m_MusicDemoMain.Send_LoversModeGameMsg(EAthleticsGameType.TouchHeart, m_TouchEvent.m_bIndex);
                        }
                    }

                    UpdateGas(fCurrTime);
                    break;
                // StartProcess(false) hides the screen and resets State to None, which ends the
                // round.
                case ETouchHeartState.Result:
                    if (fCurrTime > TickTime)
                    {
                        StartProcess(fCurrTime, false);
                    }
                    break;
                default:
                    break;
            }

            break;
        }
    }

    /// <summary>
    /// Does nothing unless State is Result and the stored response exists. The response's GameIndex
    /// must also match LoversIndexGameIndex, so a response left over from another game index is
    /// ignored.
    /// </summary>
    public void ShowResult()
    {
        while (0 == 0)
        {
            if (State != ETouchHeartState.Result)
            {
                break;
            }

            if (null == m_MusicDemoMain.LoversModeGameMsg || null == m_MusicDemoMain.LoversModeGameMsg.TouchHeartGameResp
                || m_MusicDemoMain.LoversModeGameMsg.GameIndex != m_MusicDemoMain.LoversIndexGameIndex)
            {
                break;
            }

            LoversTouchHeartGameResp rlt = m_MusicDemoMain.LoversModeGameMsg.TouchHeartGameResp;

            ActiveResultGroup(true);
            if (null != m_ScoreLab)
            {
                m_ScoreLab.text = rlt.Mark.ToString();
            }

            if (null != m_ResultSpr)
            {
                // The result sprite is hidden when AthleticsGameMgr gives no sprite name for the
                // result code.
                bool bShow = true;
                string sprName = AthleticsGameMgr.Instance.GetResultSprName((EInputResult)rlt.Result);
                if(string.IsNullOrEmpty(sprName))
                {
                    bShow = false;
                }
                m_ResultSpr.spriteName = sprName;
                m_ResultSpr.MakePixelPerfect();
                if (null != m_ResultSpr)
                    m_ResultSpr.gameObject.SetActive(bShow);
            }

            // Only a Perfect result shows the extra effect. Its instance is created once and kept
            // until Reset destroys it.
            if (rlt.Result == (byte)EInputResult.EInputResult_Perfect )
            {
                if (null != m_MainObj)
                {
                    if (null == RltEffObj)
                    {
                        RltEffObj = EffectTools.Instance.CreateEffectObject(RltEffUniqueId, true);
                    }
                    if (null != RltEffObj)
                    {
                        RltEffObj.transform.parent = m_MainObj.transform;
                        RltEffObj.transform.localPosition = Vector3.zero;
                        RltEffObj.transform.localScale = Vector3.one;
                        RltEffObj.SetActive(true);
                    }
                }
            }
            break;
        }
    }

    /// <summary>
    /// Clears round state only. Slider positions, MoveMax, labels and UI visibility are left for
    /// StartProcess to set. The loop runs once.
    /// </summary>
    public void Reset()
    {
        while (0 == 0)
        {
            TickTime = 0;

            State = ETouchHeartState.None;
            if (null != m_TouchEvent)
            {
                m_TouchEvent.ResetData();
            }

            // The result effect object is destroyed; its asset stays loaded until OnDestroyUI so
            // later rounds can create the effect again.
            if (null != RltEffObj)
            {
                GameObject.DestroyImmediate(RltEffObj);
                RltEffObj = null;
            }

            if (null != LeftAddGasEndTimeLst)
            {
                LeftAddGasEndTimeLst.Clear();
            }
            else
            {
                LeftAddGasEndTimeLst = new List<float>();
            }
            if (null != RightAddGasEndTimeLst)
            {
                RightAddGasEndTimeLst.Clear();
            }
            else
            {
                RightAddGasEndTimeLst = new List<float>();
            }
            LeftHeartIndex = 0;
            RightHeartIndex = 0;
            break;
        }
    }

    /// <summary>
    /// Consumes at most one expired entry per side on each call. If several deadlines have passed,
    /// they are drained over successive frames. For example, with RightHeartIndex 5 and three
    /// entries pending, the first expiry leaves two and sets the slider to step 3.
    /// </summary>
    private void UpdateGas(float fCurrTime)
    {
        while (0 == 0)
        {
            if (null != LeftAddGasEndTimeLst && LeftAddGasEndTimeLst.Count >= 1 && fCurrTime >= LeftAddGasEndTimeLst[0])
            {
                LeftAddGasEndTimeLst.RemoveAt(0);
                PlayAddGasEff();
                SetHeartIndex(true, (byte)(LeftHeartIndex - LeftAddGasEndTimeLst.Count));
            }

            if (null != RightAddGasEndTimeLst && RightAddGasEndTimeLst.Count >= 1 && fCurrTime >= RightAddGasEndTimeLst[0])
            {
                RightAddGasEndTimeLst.RemoveAt(0);
                PlayAddGasEff();
                SetHeartIndex(false, (byte)(RightHeartIndex - RightAddGasEndTimeLst.Count));
            }
            break;
        }
    }

    /// <summary>
    /// Toggles the root UI object directly and leaves the game state unchanged.
    /// </summary>
    public void Active(bool bActive)
    {
        if (null != m_UIObject)
        {
            m_UIObject.SetActive(bActive);
        }
    }
    #endregion
}
