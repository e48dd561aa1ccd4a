/*
 * Handles pressing and releasing a hold note. A press looks up the note by the parent object,
 * diverts bombs and untouchable notes, then starts a repeating scale pulse whose finish callback
 * is OnHoldScaleOnceCallBack. Update fills a progress slider over StayTime minus one pulse length.
 * A release disables the pulse, grants one combo if none was earned, and reports Good. Once the
 * slider fills, OnPress ignores all input until ResetParam.
 */
using UnityEngine;
/// <summary>
/// 长按按钮处理处理事件
/// </summary>
public class DynHoldEvent : MonoBehaviour
{
    private DynamicLogicMain.HoldNote					m_NoteData;					    //按钮指针
    private float 										m_fPressStartTime;			//按下按钮的时间
    private bool 										m_bPressStarted;			    //按钮状态
    private UISlider 									m_HoldProgress;			    //按钮伸缩对象
    private TweenScale									m_HoldTweenScale;			    //按钮Tween伸缩动画
    private float 										m_fHoldPreScaleTime;		    //按钮动画时间
    private float 										m_fStayTime;					//按钮停驻时间(计时器)
    /// <summary>
    /// Set only by an accepted press, so a release that follows no accepted press is ignored.
    /// </summary>
    private bool										m_PressFlag = false;
    /// <summary>
    /// Cleared by Update when the slider is full, which blocks both press and release in OnPress
    /// until ResetParam.
    /// </summary>
    private bool                                        m_bEnable = true;

    public DynamicLogicMain.HoldNote NoteData { get { return m_NoteData; } }
    public TweenScale HoldScaleScript
    {
        get { return m_HoldTweenScale; }
        set { m_HoldTweenScale = value; }
    }
    public float StayTime
    {
        get { return m_fStayTime; }
        set { m_fStayTime = value; }
    }

    public int HoldTimes
    {
        get
        {
            if (m_NoteData != null)
                return m_NoteData.bMaxCombo;
            else
                return 0;
        }
    }

    //按钮按下触发的事件
    public void OnPress(bool isPressed)
    {
        if (!m_bEnable || DynamicLogicMain.Instance == null)
            return;

        // The note is found through this object's parent and used as a HoldNote.
        DynamicLogicMain.BaseNote baseNote = DynamicLogicMain.Instance.GetDynNote(gameObject.transform.parent.gameObject);

        if (baseNote == null)
            return;

        m_NoteData = (DynamicLogicMain.HoldNote)baseNote;
        // bIsStop and fTouchTime are written on both press and release, before any early return.
        m_NoteData.bIsStop = isPressed;
        m_NoteData.fTouchTime = MusicDanceMain.GetInstance().SpecialMuiscTime;

        DynamicLogicMain.Instance.ChangeBtnAlpha(m_NoteData.Obj, 0f, 1f, 1f);

        // Bombs are checked before IsCanTouch, so a pressed bomb never counts as a failed touch.
        if (isPressed && NoteData.bBomb)
        {
            DynamicLogicMain.Instance.OnTouchBomb(NoteData);
            return;
        }

        if (isPressed)
        {
            if (!DynamicLogicMain.Instance.IsCanTouch(m_NoteData))
            {
                DynamicLogicMain.Instance.TouchFaild(m_NoteData);
                return;
            }

            m_PressFlag = true;
            m_fPressStartTime = 0;

            m_bPressStarted = true;

            if (m_NoteData.HoldScaleObj != null && m_NoteData.eType == EActiveInputType.EAIT_Press)
            {
                m_NoteData.HoldScaleObj.SetActive(true);

                m_HoldProgress = m_NoteData.HoldScaleObj.GetComponent<UISlider>();
                // One pulse lasts one beat split by bNumberOfPerBeat, with 80% used for time and
                // 20% for scaleTime. With BeatTime 0.5 and bNumberOfPerBeat 2, time is 0.2,
                // scaleTime is 0.05 and m_fHoldPreScaleTime is 0.25.
                float dividebeat = m_NoteData.bNumberOfPerBeat > 1 ? 1f / m_NoteData.bNumberOfPerBeat : 1f;
                float time = MusicDanceMain.GetInstance().BeatTime * dividebeat * 0.8f;
                float scaleTime = MusicDanceMain.GetInstance().BeatTime * dividebeat * 0.2f;
                m_fHoldPreScaleTime = scaleTime + time;

                m_NoteData.HoldScaleObj.transform.localScale = Vector3.one;

                // Only the tween on the note object gets the callback. The tween on HoldScaleObj
                // just pulses in step.
                HoldScaleScript = TweenScale.Begin(m_NoteData.Obj, scaleTime, new Vector3(1.1f, 1.1f, 1.1f), time, time, false);

                if (null != HoldScaleScript)
                {
                    HoldScaleScript.callWhenFinished = "OnHoldScaleOnceCallBack";
                }

                TweenScale.Begin(m_NoteData.HoldScaleObj, scaleTime, new Vector3(1.1f, 1.1f, 1.1f), time, time, false);

                if (null != m_NoteData.ScaleObj)
                {
                    m_NoteData.ScaleObj.SetActive(false);
                }


                // Forces full alpha on every child renderer that has a TweenColor, keeping each
                // colour's RGB.
                foreach (TweenColor t in m_NoteData.HoldScaleObj.GetComponentsInChildren<TweenColor>())
                {
                    Renderer r = t.gameObject.GetComponent<Renderer>();

                    if (r != null)
                    {
                        r.material.color = new Color(r.material.color.r, r.material.color.g, r.material.color.b, 1f);
                    }
                }
            }
        }
        else
        {
            // Guards against a release that has no matching accepted press.
            if (!m_PressFlag)
                return;

            m_PressFlag = false;

            m_bPressStarted = false;

            if (null != HoldScaleScript)
            {
                HoldScaleScript.enabled = false;
            }

            if (DynamicLogicMain.Instance != null)
            {
                // A note released before its first pulse still earns one combo.
                if (m_NoteData.iComboCount <= 0)
                {
                    m_NoteData.iComboCount++;
                    DynamicLogicMain.Instance.ComboCount++;
                }

                // Every accepted release is reported as Good, whatever combo count was reached.
                DynamicLogicMain.Instance.OnTouchBtn(m_NoteData.Obj, EInputResult.EInputResult_Good);
            }
        }
    }

    /// <summary>
    /// ゲームチュートリアルの特別な処理
    /// </summary>
    /// <param name="isPressed">Is pressed.</param>
    void OnTutoPress(bool isPressed)
    {
    }

    //检测按钮按下时间
    void Update()
    {
        if (!m_bPressStarted)
            return;

        m_fPressStartTime += Time.deltaTime;

        // With StayTime 2 and a pulse length of 0.25, the slider fills over 1.75 seconds and reads
        // 0.5 at 0.875 seconds. If StayTime is no larger than the pulse length, the slider goes
        // straight to full.
        if (m_fPressStartTime <= (m_fStayTime - m_fHoldPreScaleTime))
        {
            if (m_HoldProgress != null)
                m_HoldProgress.sliderValue = m_fPressStartTime / (m_fStayTime - m_fHoldPreScaleTime);
        }
        else
        {
            // m_bPressStarted stays true here, so the timer keeps running after the slider is
            // full.
            m_bEnable = false;

            if (m_HoldProgress != null)
                m_HoldProgress.sliderValue = 1f;
        }
    }

    /// <summary>
    /// Same as Update, except that it also stops the timer once the slider is full.
    /// </summary>
    void TutoUpdate()
    {
        if (!m_bPressStarted)
            return;

        m_fPressStartTime += Time.deltaTime;

        if (m_fPressStartTime <= (m_fStayTime - m_fHoldPreScaleTime))
        {
            if (m_HoldProgress != null)
                m_HoldProgress.sliderValue = m_fPressStartTime / (m_fStayTime - m_fHoldPreScaleTime);
        }
        else
        {
            m_bEnable = false;

            if (m_HoldProgress != null)
                m_HoldProgress.sliderValue = 1f;

            m_bPressStarted = false;
        }
    }

    //重置按钮的参数
    public void ResetParam()
    {
        // StayTime is also reset to 0, so it must be set again before the next press.
        m_PressFlag = false;
        m_NoteData = null;
        m_bEnable = true;
        m_fPressStartTime = 0;
        m_bPressStarted = false;
        m_HoldProgress = null;
        m_HoldTweenScale = null;
        m_fHoldPreScaleTime = 0f;
        m_fStayTime = 0f;
    }
}
