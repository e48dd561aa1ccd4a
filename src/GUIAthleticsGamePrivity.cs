/*
 * Runs a timed question-and-answer round. StartProcess(time, true) resets the panel, shuffles the
 * current game's answer indexes, fills up to three answer slots and picks the local player's
 * question. UpdateGame, called with the current time, then walks EPrivityState from Begin1 through
 * Begin2, Begin3, Answer, EndAnswer and Result, each step setting TickTime to the next deadline
 * and playing that phase's effect and sound. On entering Result, ShowResult reads the response
 * stored in GUIBase.m_MusicDemoMain.LoversModeGameMsg, shows both players' answers and rolls the
 * awarded score through a main-loop handler; when Result times out, StartProcess(time, false)
 * hides and resets the panel. Effects must be loaded by OnPreLoadUI before the Play methods can
 * spawn them, and AnswerInfo wraps one answer slot's label, background, click box and event
 * component.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using IxbeLix;

public partial class GUIAthleticsGamePrivity : GUIBase
{
    /// <summary>
    /// Holds the three slots built in OnInitMainUI. It is null until then, and each method that
    /// walks it checks for null first.
    /// </summary>
    private List<AnswerInfo> m_AnswerLst;
    private UILabel m_QuestionLab;
    private GameObject m_QuestionGroup;
    private UILabel m_AnswerTimeLab;

    private GameObject m_ResultGroup;
    private TweenScale m_AnswerGroup1TS;
    private TweenScale m_AnswerGroup2TS;
    private UILabel m_SelfAnswerLab;
    private UILabel m_OhterAnswerLab;
    private UILabel m_ScoreLab;

    
    private GameObject m_MainObj;


    /// <summary>
    /// Current phase. Only UpdateGame advances it, StartProcess and Reset set it directly, and None
    /// makes UpdateGame do nothing.
    /// </summary>
    private EPrivityState m_eState;

    /// <summary>
    /// Time at which the current phase ends, on the same clock as the fCurrTime passed to
    /// StartProcess and UpdateGame.
    /// </summary>
    private float m_fTickTime;
    /// <summary>
    /// Final score shown once the roll ends; RollScore also passes it to PlayStatLogic.RollValue
    /// for the intermediate values.
    /// </summary>
    private int m_iMark;
    /// <summary>
    /// Time.realtimeSinceStartup deadline for the score roll; StopRollScore sets it to zero.
    /// </summary>
    private float m_fRollTime;


    /// <summary>
    /// Handles returned by EffectTools.LoadAsset in OnPreLoadUI and later passed to
    /// CreateEffectObject and Delete; each stays at its default of zero if its table entry is not
    /// found.
    /// </summary>
    private int m_iEffBegin1Uid;
    private int m_iEffBegin2Uid;
    private int m_iEffShowQuestionUid;
    private int m_iEffEndAnswerUid;

    /// <summary>
    /// Result effect handles, chosen by PlayRltEff from the response's Result value.
    /// </summary>
    private int m_iEffPerfectUid;
    private int m_iEffGoodUid;
    private int m_iEffMissUid;

    /// <summary>
    /// Indexes of the slots that got non-empty text in StartProcess. The Begin3-to-Answer step
    /// reveals only these, and Reset clears the list so indexes do not pile up across rounds.
    /// </summary>
    private List<int> m_ValidAnswerSlots = new List<int>();
  


    public GUIAthleticsGamePrivity()
    {

    }

    /// <summary>
    /// Finds child widgets by fixed paths under m_UIObject and does nothing if the UI object does
    /// not exist yet. Children Answer0 to Answer2 become AnswerInfo wrappers in index order, the
    /// same order in which StartProcess fills them from the shuffled indexes. The panel ends hidden
    /// until StartProcess shows it.
    /// </summary>
    public override void OnInitMainUI()
    {
        if (null == m_UIObject)
        {
            return;
        }

        AnswerLst = new List<AnswerInfo>();
        for (int i = 0; i < 3; i++)
        {
            AnswerInfo NewAnswer = new AnswerInfo(NGUITools.FindChild(m_UIObject, "Main/Question/Question/Answer" + i.ToString()));
            AnswerLst.Add(NewAnswer);
        }
        m_QuestionLab = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Question/Question/Question");
        m_QuestionGroup = NGUITools.FindChild(m_UIObject, "Main/Question");

        m_AnswerTimeLab = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Question/Number/Label");

        m_ResultGroup = NGUITools.FindChild(m_UIObject, "Main/Stat");
        m_AnswerGroup1TS = NGUITools.FindChildComponent<TweenScale>(m_UIObject, "Main/Stat/AnswerGroup/Answer1");
        m_AnswerGroup2TS = NGUITools.FindChildComponent<TweenScale>(m_UIObject, "Main/Stat/AnswerGroup/Answer2");
        m_SelfAnswerLab = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Stat/AnswerGroup/Answer1/Answer");
        m_OhterAnswerLab = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Stat/AnswerGroup/Answer2/Answer");
        m_ScoreLab = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Stat/Score");

        m_MainObj = NGUITools.FindChild(m_UIObject, "Main");

        ShowUIObject(false, false);
    }

    /// <summary>
    /// Loads the seven effect assets from effect-table entries and stores each handle in its field;
    /// an entry that returns null leaves its field unchanged. The method always returns 1.
    /// </summary>
    public override int OnPreLoadUI(string strAsset)
    {
        // Entry 641 feeds the Begin2 handle and entry 643 feeds the Begin1 handle.
        EffectList effectList = DataLoader.GetInstance().GetEffectList(641);
        if (effectList != null)
        {
            m_iEffBegin2Uid = EffectTools.Instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId,
                                                            effectList.M_szName, true, strAsset);
        }
        effectList = DataLoader.GetInstance().GetEffectList(643);
        if (effectList != null)
        {
            m_iEffBegin1Uid = EffectTools.Instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId,
                                                            effectList.M_szName, true, strAsset);
        }
        effectList = DataLoader.GetInstance().GetEffectList(644);
        if (effectList != null)
        {
            m_iEffShowQuestionUid = EffectTools.Instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId,
                                                                   effectList.M_szName, true, strAsset);
        }
        effectList = DataLoader.GetInstance().GetEffectList(645);
        if (effectList != null)
        {
            m_iEffEndAnswerUid = EffectTools.Instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId,
                                                                effectList.M_szName, true, strAsset);
        }

        effectList = DataLoader.GetInstance().GetEffectList(646);
        if (effectList != null)
        {
            m_iEffPerfectUid = EffectTools.Instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId,
                                                              effectList.M_szName, true, strAsset);
        }
        effectList = DataLoader.GetInstance().GetEffectList(647);
        if (effectList != null)
        {
            m_iEffGoodUid = EffectTools.Instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId,
                                                           effectList.M_szName, true, strAsset);
        }
        effectList = DataLoader.GetInstance().GetEffectList(648);
        if (effectList != null)
        {
            m_iEffMissUid = EffectTools.Instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId,
                                                          effectList.M_szName, true, strAsset);
        }

        return 1;
    }

    /// <summary>
    /// Calls Delete on all seven handles, whether or not OnPreLoadUI managed to load them.
    /// </summary>
    public override void OnDestroyUI()
    {
        EffectTools.Instance.Delete(m_iEffBegin1Uid);
        EffectTools.Instance.Delete(m_iEffBegin2Uid);
        EffectTools.Instance.Delete(m_iEffShowQuestionUid);
        EffectTools.Instance.Delete(m_iEffEndAnswerUid);

        EffectTools.Instance.Delete(m_iEffPerfectUid);
        EffectTools.Instance.Delete(m_iEffGoodUid);
        EffectTools.Instance.Delete(m_iEffMissUid);
    }

    public override void OnFocus(System.Object obj)
    {

    }

    /// <summary>
    /// Starts the round when bStart is true and ends it when false. Both paths first show or hide
    /// the panel and call Reset, so ending a round also stops a running score roll and clears the
    /// slots.
    /// </summary>
    public void StartProcess(float fCurrTime, bool bStart)
    {
        ShowUIObject(bStart, false);

        Reset();

        if (!bStart)
        {
            ClientLog.Instance.LogEx("AthleticsPrivityGame end time:" + fCurrTime);
            return;
        }

        ClientLog.Instance.LogEx("AthleticsPrivityGame begin time:" + fCurrTime);

        // The round enters Begin1 before any game data is checked. If one of the early returns
        // below is taken, UpdateGame still runs the timed phases, just with empty slots, and the
        // question label keeps whatever text it already held.
        TickTime = fCurrTime + CommonHeader.PRIVITY_GAME_BEGINTIME1;
        State = EPrivityState.Begin1;

        LoversGame curGame = MusicDanceMain.GetInstance().GetAthleticsGame();
        if (null == curGame || null == curGame.AnswerIndexList || null == AnswerLst)
        {
            return;
        }

        PrivityTest Privity = DataLoader.GetInstance().GetPrivityTest(curGame.GameId);
        if (null == Privity)
        {
            return;
        }

        //随机答案
        System.Random rd = new System.Random();
        // Swaps two randomly chosen positions once per element, reordering the game's
        // AnswerIndexList in place, so the shared list stays in its new order after this call. An
        // empty list skips the loop.
        for (int i = 0; i < curGame.AnswerIndexList.Count; i++)
        {
            int j = rd.Next(curGame.AnswerIndexList.Count);
            int k = rd.Next(curGame.AnswerIndexList.Count);
            byte tmp = curGame.AnswerIndexList[j];
            curGame.AnswerIndexList[j] = curGame.AnswerIndexList[k];
            curGame.AnswerIndexList[k] = tmp;
        }
        
        // Slot i gets answer AnswerIndexList[i]. A slot past the end of the list, or whose index
        // falls outside Privity.Answers, gets empty text, which hides it and keeps it out of
        // m_ValidAnswerSlots. For example, with indexes shuffled to {2, 0}, the slots show
        // Answers[2], Answers[0] and nothing, and m_ValidAnswerSlots becomes {0, 1}.
        for (int i = 0; i < AnswerLst.Count; i++)
        {
            AnswerInfo info = AnswerLst[i];
            if (null == info)
            {
                continue;
            }
            info.Reset();

            string strAnswer = string.Empty;
            if (null != Privity.Answers && null != curGame.AnswerIndexList 
                && i < curGame.AnswerIndexList.Count && curGame.AnswerIndexList[i] < Privity.Answers.Count)
            {
                strAnswer = Privity.Answers[curGame.AnswerIndexList[i]];
                // EventId carries the answer index itself, so SelAnswer matches a slot by answer
                // index rather than by slot position.
                info.EventId = curGame.AnswerIndexList[i];
            }

            info.SetText(strAnswer);
            if (!string.IsNullOrEmpty(strAnswer))
            {
                m_ValidAnswerSlots.Add(i);
            }
            // SetText has just activated the non-empty slots; they are hidden again here and only
            // shown when the Answer phase begins.
            info.Active(false);
            // For an observer the click boxes are disabled, so the slots cannot be chosen.
            if (null != PlayerControl.GetInstance().ControlPlayer && MatchRoom.Instance.IsSelfObserver() )
            {
                info.EnableBox(false);
            }

        }

        // The local player's entry in AqIndexMap selects the question: 0 gives the first, 1 the
        // second, and any other value sets an empty question. If no entry matches, the label keeps
        // its previous text.
        if (null != curGame.AqIndexMap && null != PlayerControl.GetInstance().ControlPlayer )
        {
            foreach (KeyValuePair<long, byte> pair in curGame.AqIndexMap)
            {
                if (pair.Key == PlayerControl.GetInstance().GetControlPlayerCharId() )
                {
                    string strTitle = string.Empty;
                    if ( pair.Value == 0)
                    {
                        strTitle = Privity.FirestQuestion;
                    }
                    else if (pair.Value == 1)
                    {
                        strTitle = Privity.SecondQuestion;
                    }

                    Question = strTitle;
                    break;
                }
            }
        }
        
        // The countdown label starts at 0 and hidden; UpdateGame fills and shows it when the
        // Answer phase begins.
        AnswerTime = 0;

        ActiveAnswerTimeLab(false);
        ActiveResultGroup(false);

        // Fades the question group out almost at once, so it stays invisible through the Begin
        // phases.
        ShowQuestion(false, 0.001f, 0.0f);

        PlayBegin1Eff();
    }

    /// <summary>
    /// Returns to the idle None state, stops any score roll, and clears slot texts, selection and
    /// visibility. It does not touch the question label or the result group.
    /// </summary>
    public void Reset()
    {
        State       = EPrivityState.None;
        TickTime    = 0.0f;

        StopRollScore();
        Mark        = 0;

        AnswerTime  = 0;
        m_ValidAnswerSlots.Clear();
        if (null != AnswerLst)
        {
            for (int i = 0; i < AnswerLst.Count; i++)
            {
                if (null == AnswerLst[i])
                {
                    continue;
                }
                AnswerLst[i].Reset();
            }
        }
    }

    /// <summary>
    /// Advances at most one phase per call. When fCurrTime reaches TickTime, the state moves on,
    /// the next deadline becomes fCurrTime plus that phase's CommonHeader duration, and the phase's
    /// effect plays. Deadlines are measured from the call that noticed the timeout, so a late call
    /// pushes every later phase back by the same delay. Nothing happens while the panel is hidden.
    /// </summary>
    public void UpdateGame(float fCurrTime)
    {
        if (!IsShow())
        {
            return;
        }

        switch (State)
        {
            case EPrivityState.Begin1:
                if (fCurrTime >= TickTime)
                {
                    State = EPrivityState.Begin2;

                    float fTimer = CommonHeader.PRIVITY_GAME_BEGINTIME2;

                    TickTime = fCurrTime + fTimer;

                    PlayBegin2Eff();
                }
                break;

            case EPrivityState.Begin2:
                if (fCurrTime >= TickTime)
                {
                    State = EPrivityState.Begin3;

                    TickTime = fCurrTime + CommonHeader.PRIVITY_GAME_MIDDLETIME1;

                    PlayShowQuestionEff();
                }
                break;

            case EPrivityState.Begin3:
                if (fCurrTime >= TickTime)
                {
                    State = EPrivityState.Answer;

                    TickTime = fCurrTime + CommonHeader.PRIVITY_GAME_MIDDLETIME2;

                    // The countdown starts at the whole-second part of the answer window, because
                    // the cast truncates.
                    AnswerTime = (int)CommonHeader.PRIVITY_GAME_MIDDLETIME2;

                    ShowQuestion(true, 0.25f, 0.0f);
                    ActiveAnswerTimeLab(true);

                    if (null != AnswerLst)
                    {
                        for (int i = 0; i < AnswerLst.Count; i++)
                        {
                            // Only slots recorded as having text are revealed, each together with
                            // its background.
                            if (null == AnswerLst[i] || !m_ValidAnswerSlots.Contains(i))
                            {
                                continue;
                            }
                            AnswerLst[i].Active(true);
                            AnswerLst[i].ActiveBackground(true);
                        }
                    }
                }
                break;

            case EPrivityState.Answer:
                if (fCurrTime >= TickTime)
                {
                    State = EPrivityState.EndAnswer;

                    float fTimer = CommonHeader.PRIVITY_GAME_RESULTTIME1;

                    TickTime = fCurrTime + fTimer;

                    PlayEndAnswerEff();
                    // Fades the question out over 0.2 seconds after a 0.8 second delay while the
                    // end effect plays.
                    ShowQuestion(false, 0.2f, 0.8f);
					
                }
                else
                {
                    // Refreshes the countdown on every call. The cast truncates, so with TickTime
                    // 110.0 and fCurrTime 103.4 the label shows 6, and it reads 0 during the final
                    // second.
                    if (fCurrTime >= TickTime - CommonHeader.PRIVITY_GAME_MIDDLETIME2 )
                    {
                        AnswerTime = (int)(TickTime - fCurrTime);
                    }
                }
                break;

            case EPrivityState.EndAnswer:
                if (fCurrTime >= TickTime)
                {
                    State = EPrivityState.Result;
                    TickTime = fCurrTime + CommonHeader.PRIVITY_GAME_RESULTTIME2;

                    // ShowResult is attempted only on this transition. If its checks fail, Result
                    // still times out and the round ends without showing a result.
                    ShowResult();
                }
                break;
            case EPrivityState.Result:
                if (fCurrTime >= TickTime)
                {
                    // Ending through StartProcess hides the panel and resets the state to None,
                    // which stops further updates.
                    StartProcess(fCurrTime, false);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Slot wrappers; OnInitMainUI assigns the list.
    /// </summary>
    public List<AnswerInfo> AnswerLst
    {
        get
        {
            return m_AnswerLst;
        }

        set
        {
            m_AnswerLst = value;
        }
    }

    /// <summary>
    /// Backed by the question label's text. When the label is missing, reads return empty and
    /// writes are dropped.
    /// </summary>
    public string Question
    {
        get
        {
            if (null != m_QuestionLab)
            {
                return m_QuestionLab.text;
            }

            return string.Empty;
        }

        set
        {
            if (null != m_QuestionLab)
            {
                m_QuestionLab.text = value;
            }
        }
    }

    public EPrivityState State
    {
        get
        {
            return m_eState;
        }

        set
        {
            m_eState = value;
        }
    }

    public float TickTime
    {
        get
        {
            return m_fTickTime;
        }

        set
        {
            m_fTickTime = value;
        }
    }

    private float RollTime
    {
        get
        {
            return m_fRollTime;
        }

        set
        {
            m_fRollTime = value;
        }
    }

    private int Mark
    {
        get
        {
            return m_iMark;
        }

        set
        {
            m_iMark = value;
        }
    }

    /// <summary>
    /// Shows the outcome only while in Result, only for a stored response whose GameIndex matches
    /// m_MusicDemoMain.LoversIndexGameIndex, and only when a control player exists. Any failed
    /// check returns without clearing the stored message. On success the message is set to null at
    /// the end, so a second call returns at the first null check.
    /// </summary>
    public void ShowResult()
    {
        if (EPrivityState.Result != State)
        {
            return;
        }

        if (null == GUIBase.m_MusicDemoMain.LoversModeGameMsg
            || null == GUIBase.m_MusicDemoMain.LoversModeGameMsg.AqGameResp
            || GUIBase.m_MusicDemoMain.LoversModeGameMsg.GameIndex != GUIBase.m_MusicDemoMain.LoversIndexGameIndex
            || null == PlayerControl.GetInstance().ControlPlayer)
        {
            return;
        }

        if (!IsShow())
        {
            return;
        }

        LoversAQGameResp AnswerResp = m_MusicDemoMain.LoversModeGameMsg.AqGameResp;

        LoversGame curGame = MusicDanceMain.GetInstance().GetAthleticsGame();
        if (null == curGame)
        {
            return;
        }

        PrivityTest PT = DataLoader.GetInstance().GetPrivityTest(curGame.GameId);
        if (null == PT)
        {
            return;
        }

        ActiveResultGroup(true);

        // The score roll and the result effect both start here. PlayRltEff shows nothing for
        // Result values other than Perfect, Good or Miss.
        StartRollScore(AnswerResp.Mark);

        PlayRltEff((EInputResult)AnswerResp.Result);


        bool bSelfAnswer = false;
        bool bOtherAnswers = false;
        if ( null != AnswerLst)
        {
            for ( int i = 0; i < AnswerLst.Count; i++)
            {
                if (null == AnswerLst[i])
                {
                    continue;
                }

                // All click boxes are switched off, so no answer can be chosen once results are
                // shown.
                AnswerLst[i].EnableBox(false);
            }

            bSelfAnswer = false;
        }


        bOtherAnswers = false;
        if (null != AnswerResp.IndexMap)
        {
            int i = 0;
            // Each IndexMap entry pairs a character id with an answer index; an index outside
            // PT.Answers produces empty text.
            foreach (KeyValuePair<long, byte> pair in AnswerResp.IndexMap)
            {
                string strAsw = string.Empty;
                if (null != PT.Answers)
                {
                    if (pair.Value < PT.Answers.Count)
                    {
                        strAsw = PT.Answers[pair.Value];
                    }
                }

                // For an observer, the first two entries enumerated fill the self and other
                // labels, and any later entries are ignored.
                if (MatchRoom.Instance.IsSelfObserver())
                {
                    if (0 == i)
                    {
                        if (null != m_SelfAnswerLab && null != m_SelfAnswerLab.gameObject)
                        {
                            m_SelfAnswerLab.text = strAsw;
                            bSelfAnswer = true;
                        }
                    }
                    else if (1 == i)
                    {
                        if ( null != m_OhterAnswerLab && null != m_OhterAnswerLab.gameObject )
                        {
                            m_OhterAnswerLab.text = strAsw;
                            bOtherAnswers = true;
                        }
                    }
                }
                else
                {
                    // A player sees their own entry in the self label and any other entry in the
                    // other label; with more than two entries, the last non-self entry is the one
                    // shown.
                    if ( PlayerControl.GetInstance().GetControlPlayerCharId() == pair.Key)
                    {
                        if (null != m_SelfAnswerLab && null != m_SelfAnswerLab.gameObject)
                        {
                            m_SelfAnswerLab.text = strAsw;
                            bSelfAnswer = true;
                        }
                    }
                    else if (null != m_OhterAnswerLab)
                    {
                        if (null != m_OhterAnswerLab.gameObject)
                        {
                            m_OhterAnswerLab.text = strAsw;
                            bOtherAnswers = true;
                        }
                    }
                }

                i++;
            }
        }

        // A label that received no entry is hidden rather than left showing old text.
        if (null != m_SelfAnswerLab && null != m_SelfAnswerLab.gameObject )
        {
            m_SelfAnswerLab.gameObject.SetActive(bSelfAnswer);
        }

        if ( null != m_OhterAnswerLab && null != m_OhterAnswerLab.gameObject )
        {
            m_OhterAnswerLab.gameObject.SetActive(bOtherAnswers);
        }

        TSAnswerGroup(true);

        GUIBase.m_MusicDemoMain.LoversModeGameMsg = null;
    }

    public void ActiveAnswerTimeLab(bool bActive)
    {
        if (null != m_AnswerTimeLab && null != m_AnswerTimeLab.gameObject)
        {
            m_AnswerTimeLab.gameObject.SetActive(bActive);
        }
    }

    /// <summary>
    /// Stored only as label text: the setter writes the number and the getter parses it back. The
    /// getter returns 0 if the label is missing or its text is not an integer.
    /// </summary>
    public int AnswerTime
    {
        get
        {
            int iTime = 0;
            if (null != m_AnswerTimeLab)
            {
                int.TryParse(m_AnswerTimeLab.text, out iTime);
            }

            return iTime;
        }

        set
        {
            if (null != m_AnswerTimeLab)
            {
                m_AnswerTimeLab.text = value.ToString();
            }
        }
    }

    /// <summary>
    /// bPlay chooses white (visible) or clear (invisible) as the target colour, which is passed
    /// with the duration and delay to TweenColorRecursion for the whole question group.
    /// </summary>
    public void ShowQuestion(bool bPlay, float fDurtime, float fDelay)
    {
        if (null != m_QuestionGroup)
        {
            Color da = bPlay ? Color.white : Color.clear;
            TweenColorRecursion(m_QuestionGroup, fDurtime, fDelay, da);
        }
    }

    /// <summary>
    /// Each Play method spawns its effect under m_MainObj at the local origin with unit scale,
    /// destroys it after a set lifetime, and plays the phase sound. If m_MainObj is missing,
    /// neither the effect nor the sound plays; if only the effect creation fails, the sound still
    /// plays. This effect lives a fixed 10 seconds.
    /// </summary>
    public void PlayBegin1Eff()
    {
        if ( null == m_MainObj )
        {
            return;
        }

        GameObject EffAtivity = EffectTools.Instance.CreateEffectObject(m_iEffBegin1Uid);
        if (null != EffAtivity)
        {
            EffAtivity.transform.parent = m_MainObj.transform;
            EffAtivity.transform.localPosition = Vector3.zero;
            EffAtivity.transform.localScale = Vector3.one;

            float fDelay = 10.0f;
            EffAtivity.SetActive(true);
            GameObject.Destroy(EffAtivity, fDelay);
        }

        SoundTools.PlaySound(SOUND_ID.SOUND_ID_LOVERSMODE_002, 1.0f);
    }

    public void PlayBegin2Eff()
    {
        if (null == m_MainObj)
        {
            return;
        }

        GameObject EffAtivity = EffectTools.Instance.CreateEffectObject(m_iEffBegin2Uid);
        if (null != EffAtivity)
        {
            EffAtivity.transform.parent = m_MainObj.transform;
            EffAtivity.transform.localPosition = Vector3.zero;
            EffAtivity.transform.localScale = Vector3.one;

            EffAtivity.SetActive(true);
            // Lifetime matches the Begin2 phase.
            GameObject.Destroy(EffAtivity, CommonHeader.PRIVITY_GAME_BEGINTIME2);
            
        }

        SoundTools.PlaySound(SOUND_ID.SOUND_ID_LOVERSMODE_003, 1.0f);
    }

    public void PlayShowQuestionEff()
    {
        if (null == m_MainObj)
        {
            return;
        }

        GameObject EffAtivity = EffectTools.Instance.CreateEffectObject(m_iEffShowQuestionUid);
        if (null != EffAtivity)
        {
            EffAtivity.transform.parent = m_MainObj.transform;
            EffAtivity.transform.localPosition = Vector3.zero;
            EffAtivity.transform.localScale = Vector3.one;

            EffAtivity.SetActive(true);
            // Lives through both the Begin3 and Answer phases, which together begin with this
            // effect.
            GameObject.Destroy(EffAtivity, CommonHeader.PRIVITY_GAME_MIDDLETIME1 + CommonHeader.PRIVITY_GAME_MIDDLETIME2);
        }
        SoundTools.PlaySound(SOUND_ID.SOUND_ID_LOVERSMODE_004, 1.0f);
    }

    public void PlayEndAnswerEff()
    {
        if (null == m_MainObj)
        {
            return;
        }

        GameObject EffAtivity = EffectTools.Instance.CreateEffectObject(m_iEffEndAnswerUid);
        if (null != EffAtivity)
        {
            EffAtivity.transform.parent = m_MainObj.transform;
            EffAtivity.transform.localPosition = Vector3.zero;
            EffAtivity.transform.localScale = Vector3.one;

            EffAtivity.SetActive(true);
            // Lives through the EndAnswer and Result phases.
            GameObject.Destroy(EffAtivity, CommonHeader.PRIVITY_GAME_RESULTTIME1 + CommonHeader.PRIVITY_GAME_RESULTTIME2);
        }

        SoundTools.PlaySound(SOUND_ID.SOUND_ID_LOVERSMODE_005, 1.0f);
    }

    /// <summary>
    /// Maps the result to its effect handle. Any other value returns before creating an effect or
    /// playing the sound, and the chosen effect lasts one Result phase.
    /// </summary>
    public void PlayRltEff(EInputResult eRlt)
    {
        if (null == m_MainObj)
        {
            return;
        }

        int iEffUid = 0;
        switch (eRlt)
        {
            case EInputResult.EInputResult_Perfect:
                iEffUid = m_iEffPerfectUid;
                break;

            case EInputResult.EInputResult_Good:
                iEffUid = m_iEffGoodUid;
                break;

            case EInputResult.EInputResult_Miss:
                iEffUid = m_iEffMissUid;
                break;

            default:
                return;
        }

        GameObject EffAtivity = EffectTools.Instance.CreateEffectObject(iEffUid);
        if (null != EffAtivity)
        {
            EffAtivity.transform.parent = m_MainObj.transform;
            EffAtivity.transform.localPosition = Vector3.zero;
            EffAtivity.transform.localScale = Vector3.one;

            EffAtivity.SetActive(true);
            GameObject.Destroy(EffAtivity, CommonHeader.PRIVITY_GAME_RESULTTIME2);
        }

        SoundTools.PlaySound(SOUND_ID.SOUND_ID_LOVERSMODE_006, 1.0f);
    }

    /// <summary>
    /// Highlights every slot whose EventId equals the given answer index and disables all click
    /// boxes, so one selection locks the whole set. An index that matches no slot still locks the
    /// boxes.
    /// </summary>
    public void SelAnswer(int iEventId)
    {
        if (null == AnswerLst)
        {
            return;
        }

        for (int i = 0; i < AnswerLst.Count; i++)
        {
            if (null == AnswerLst[i])
            {
                continue;
            }

            if (AnswerLst[i].EventId == iEventId)
            {
                AnswerLst[i].Select(true);
            }

            AnswerLst[i].EnableBox(false);

        }
    }

    public void ActiveResultGroup(bool bActive)
    {
        if (null != m_ResultGroup)
        {
            m_ResultGroup.SetActive(bActive);
        }
    }

    /// <summary>
    /// Plays both answer-group scale tweens, forward when bPlay is true.
    /// </summary>
    public void TSAnswerGroup(bool bPlay)
    {
        if (null != m_AnswerGroup1TS)
        {
            m_AnswerGroup1TS.Play(bPlay);
        }
        if (null != m_AnswerGroup2TS)
        {
            m_AnswerGroup2TS.Play(bPlay);
        }
    }

    /// <summary>
    /// Registers RollScore with the main loop at realtime priority and gives it
    /// PRIVITY_GAME_SCOREROLLTIME seconds of real time before the final value settles.
    /// </summary>
    private void StartRollScore(int iMark)
    {
        Mark = iMark;
        RollTime = Time.realtimeSinceStartup + CommonHeader.PRIVITY_GAME_SCOREROLLTIME;
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime,
                                       new MainLoopScript.UpdateHandler(RollScore));

        SoundTools.PlaySound(SOUND_ID.SOUND_ID_LOVERSMODE_013, 1.0f);
    }

    private void StopRollScore()
    {
        RollTime = 0.0f;
        // A new delegate for the same method on this instance compares equal to the one added in
        // StartRollScore.
        MainLoopScript.DelUpdateHandler(
            new MainLoopScript.UpdateHandler(RollScore));
    }

    /// <summary>
    /// Runs on every main-loop update while registered. Before the deadline it shows a rolling
    /// value from PlayStatLogic.RollValue(Mark); at or after the deadline it unregisters itself and
    /// shows Mark, for example "+120" for a mark of 120. Because RollTime is based on
    /// Time.realtimeSinceStartup, the game's time scale does not change the roll length.
    /// </summary>
    public void RollScore(float fDetal)
    {
        int iValue;
        if (Time.realtimeSinceStartup >= RollTime)
        {
            StopRollScore();
            iValue = Mark;
        }
        else
        {
            iValue = PlayStatLogic.Instance.RollValue(Mark);
        }

        if (null != m_ScoreLab)
        {
            m_ScoreLab.text = "+" + iValue.ToString();
        }
    }

    public partial class AnswerInfo
    {
        private GameObject _MainObj;
        private UILabel _TextLab;
        /// <summary>
        /// Component whose Index holds this slot's answer index; when it is null, EventId reads 0
        /// and writes are ignored.
        /// </summary>
        private AthleticsGamePrivityEvent _event;
        private UISlicedSprite _Background;
        /// <summary>
        /// Collider that EnableBox toggles to allow or block clicks on the slot.
        /// </summary>
        private BoxCollider _Box;

        /// <summary>
        /// Looks up the Label and Background children and, when the object exists, the event
        /// component and collider on it. Any piece not found leaves its field null, and the methods
        /// that use that field then do nothing.
        /// </summary>
        public AnswerInfo(GameObject MainObj)
        {
            _MainObj = MainObj;
            _TextLab = NGUITools.FindChildComponent<UILabel>(MainObj, "Label");
            _Background = NGUITools.FindChildComponent<UISlicedSprite>(MainObj, "Background");
            if (null != MainObj)
            {
                _event = MainObj.GetComponent<AthleticsGamePrivityEvent>();
                _Box = MainObj.GetComponent<BoxCollider>();
            }
        }

        /// <summary>
        /// Non-empty text is written and shows the slot; empty text hides the slot and leaves the
        /// old label text in place.
        /// </summary>
        public void SetText(string szText)
        {
            if (null == _MainObj || null == _TextLab)
            {
                return;
            }

            bool bActive = false;
            if (!string.IsNullOrEmpty(szText))
            {
                bActive = true;
                _TextLab.text = szText;
            }

            _MainObj.SetActive(bActive);
        }

        /// <summary>
        /// Reads 0 when there is no event component, which cannot be told apart from answer index
        /// 0.
        /// </summary>
        public byte EventId
        {
            get
            {
                if (null == _event)
                {
                    return 0;
                }

                return _event.Index;
            }

            set
            {
                if (null != _event)
                {
                    _event.Index = value;
                }
            }
        }

        public void Select(bool bSel)
        {
            if (null != _Background)
            {
                _Background.spriteName = bSel ? "QueSliceBackSelected" : "QueSliceBack";
            }
        }

        public void ActiveBackground(bool bActive)
        {
            if (null != _Background && null != _Background.gameObject)
            {
                _Background.gameObject.SetActive(bActive);
            }
        }

        public void EnableBox(bool bEnable)
        {
            if (null != _Box)
            {
                _Box.enabled = bEnable;
            }
        }

        public void Active(bool bActive)
        {
            if (null != _MainObj)
            {
                _MainObj.SetActive(bActive);
            }
        }

        /// <summary>
        /// Returns the slot to hidden, unselected and clickable; the box is re-enabled even though
        /// the slot stays hidden until Active(true).
        /// </summary>
        public void Reset()
        {
            SetText(string.Empty);
            Select(false);
            EnableBox(true);

            Active(false);
            ActiveBackground(false);

        }
    };

    /// <summary>
    /// Phases in the order UpdateGame walks them; None is the idle state set by Reset.
    /// </summary>
    public enum EPrivityState
    {
        None     = 0,
        Begin1   = 1,
        Begin2   = 2,
        Begin3   = 3,
        Answer   = 4,
        EndAnswer = 5,
        Result   = 6,
    };
};
