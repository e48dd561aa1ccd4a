/*
 * Drives one voice-message bubble in an NGUI chat view. Awake finds child widgets by name, and
 * each lookup may return null, so uses are null-checked. Assigning speakerData sets the seconds
 * label and stretches the background to the clip length. A click stops the control that last
 * played, tracked in a static shared by all instances, then starts the recording and the speaker
 * animation. The sound's finish callback arms the animation to hide itself once it reports
 * finishing.
 */
using UnityEngine;

[AddComponentMenu("welroro/Chat/UIVoiceCtrl")]
public class UIVoiceCtrl : MonoBehaviour
{
    // --------------------- Member Variable ---------------
    public delegate void        OnVoicePlay();
    /// <summary>
    /// Null until speakerData is assigned; OnClickSound refuses to play while it is null.
    /// </summary>
    private SpeakerData         m_Data              = null;
    private UILabel             m_txtTimeLen        = null;
    private GameObject          m_objBackGround     = null;

    private GameObject          m_objNewMsgFlag     = null;
    private GameObject          m_objPlayFinishFlag = null;

    private BoxCollider         m_BoxCollider       = null;
    private UISlicedSprite      m_SprBackGround     = null;
    private UISpriteAnimation   m_SprAnimation      = null;

    private VipChatFacade       m_SprVipChat = null;


    //  当前播放器的时间长度.
    private float               m_fTimeLen          = 0.0f;

    /// <summary>
    /// Background x-scale for the shortest and longest clips; SetCtrlLen interpolates between them.
    /// </summary>
    public static float         MIN_VOICE_CTRL_LEN  = 140.0f;
    public static float         MAX_VOICE_CTRL_LEN  = 250.0f;

    /// <summary>
    /// Read from RechargeSystem on every access, so a changed limit affects the next resize.
    /// </summary>
    private float MAX_VOICE_TIME_LEN
    {
        get
        {
            return RechargeSystem.Instance.getMaxRecordTime();
        }
    }

    // 自动根据时间长度调节容器大小.
    private bool                m_AutoSize          = true;

    /// <summary>
    /// Invoked only after a clip actually starts, not when a click merely stops the previous one.
    /// </summary>
    public OnVoicePlay            onVoicePlayCallback;
    // ------------------------ Property -------------------
    public SpeakerData speakerData
    {
        // The length is applied at once to the label and the width, so the value must be non-null.
        set
        {
            m_Data = value;
            SetVoiceUIStyle(m_Data.SpeakerType);
            SetVoiceLen(m_Data.TimeLen);
        }

        get
        {
            return m_Data;
        }
    }

    //  获得背景控件.
    public UISprite Background
    {
        get
        {
            return m_SprBackGround;
        }
    }

    /// <summary>
    /// Acts only when the player owns a chat expression package fashion; the VIP facade is reset to
    /// that decal id, and the plain background is hidden when the id is positive and shown
    /// otherwise.
    /// </summary>
    public void SetChatStyle(IxbeLix.PlayerBaseInfo baseInfo)
    {
        if (null == baseInfo || null == baseInfo.BaseFashionIds || null == m_SprVipChat)
        {
            return;
        }

        if (baseInfo.BaseFashionIds.ContainsKey((byte)IxbeLix.FashionSubType.CHAT_EXPRESSION_PKG))
        {
            int decalId = DiamondMemberMgr.Instance.GetVipDecalId(baseInfo, IxbeLix.FashionSubType.CHAT_EXPRESSION_PKG);
            m_SprVipChat.Reset(decalId);

            if (null != m_objBackGround)
            {
                m_objBackGround.SetActive(decalId > 0 ? false : true);
            }
        }
    }

    // ---------------------public function --------------------
    public void Play()
    {
        OnClickSound();
    }

    /// <summary>
    /// Not cleared when a clip ends on its own, only when the same control is clicked again.
    /// </summary>
    private static UIVoiceCtrl mLastPlayCtrl = null;
    private void OnClickSound()
    {
        // Any click first interrupts the current clip and its animation before deciding whether to
        // start a new one.
        if (null != mLastPlayCtrl)
        {
            PlayerChat.Instance.soundRecord.StopPlayRecord();
            mLastPlayCtrl.StopAnimation(true);
        }

        // A second click on the same bubble acts as a stop toggle, except while the wedding
        // process runs, where it replays the clip.
        if (mLastPlayCtrl == this && (!WeddingProcessLogic.Instance.bStart))
        {
            mLastPlayCtrl = null;
            return;
        }

        if (null == m_Data)
        {
            ClientLog.Instance.LogError("Invalid Sound Key.");
            return;
        }

        if (string.IsNullOrEmpty(m_Data.SoundNameKey))
        {
            ClientLog.Instance.LogError("Invalid Sound Key.");
            return;
        }

        PlayerChat.Instance.soundRecord.PlayRecordSound(
            m_Data.SoundNameKey
            , null
            , new SoundRecord.SoundFinishCallBack(SoundFinishCallBack)
            );
        PlayAnimation();
        played = true;
        mLastPlayCtrl = this;

        if (onVoicePlayCallback != null)
        {
            onVoicePlayCallback();
        }
    }


    public void SetVoiceUIStyle(ESpeakerType sType)
    {
    }

    public bool AutoSize
    {
        set
        {
            m_AutoSize = value;
        }

        get
        {
            return m_AutoSize;
        }
    }

    //  设置音频时间.
    private void SetVoiceLen(float timeLen)
    {
        if (null != m_txtTimeLen)
        {
            // Rounds up, so a 2.1-second clip shows as 3s.
            int fTime = Mathf.CeilToInt(timeLen);
            m_txtTimeLen.text = StringFormat.Format("{0}s", fTime);
        }

        m_fTimeLen = timeLen;
        // 调整宽度.
        SetCtrlLen();
    }

    // 退出私聊时重置语音界面
    public void ResetCtrl()
    {
        if (null != m_SprVipChat)
        {
            m_SprVipChat.Reset(0);
        }
    }

    //  调整容器对象的大小.
    private void SetCtrlLen()
    {
        if (AutoSize)
        {
            // Clips under 3 seconds get the minimum width. Example with a 60-second maximum: 31.5
            // s gives (31.5-3)/57 = 0.5, so the width is 140 + 0.5 × 110 = 195.
            float        fInSecTime = Mathf.Clamp(m_fTimeLen, 3f, MAX_VOICE_TIME_LEN);

            float        fPercentage = (fInSecTime - 3f) / (MAX_VOICE_TIME_LEN - 3f);

            float        fWidth      = Mathf.Lerp(MIN_VOICE_CTRL_LEN, MAX_VOICE_CTRL_LEN, fPercentage);

            if (m_objBackGround != null)
            {
                Vector3         scales = m_objBackGround.transform.localScale;
                scales.x = fWidth;
                m_objBackGround.transform.localScale = scales;
            }
        }
    }

    public void ResetCollider(bool bForceOther)
    {
    }

    //  获得当前容器的宽度.
    public float Width
    {
        get
        {
            if (null == m_objBackGround)
            {
                return 0f;
            }

            return m_objBackGround.gameObject.transform.localScale.x;
        }
    }

    //  获得当前容器的高度.
    public float Height
    {
        get
        {
            if (null == m_objBackGround)
            {
                return 0f;
            }

            return m_objBackGround.gameObject.transform.localScale.y;
        }
    }

    // ---------------------private function --------------------
    public bool played
    {
        // There is no getter and nothing is stored; it only shows the new-message flag while
        // unplayed and hides it once played.
        set
        {
            bool played = value;
            if (null != m_objNewMsgFlag)
            {
                m_objNewMsgFlag.gameObject.SetActive(!played);
            }
        }
    }

    private void PlayAnimation()
    {
        if (null != m_SprAnimation)
        {
            m_SprAnimation.gameObject.SetActive(true);
            m_SprAnimation.Reset();
        }

        if (null != m_objPlayFinishFlag)
        {
            m_objPlayFinishFlag.SetActive(false);
        }
    }

    private void StopAnimation(bool force)
    {
        // Needs the animation; without the finish flag the speaker is still stopped and hidden.
        if (null == m_SprAnimation)
        {
            return;
        }

        // A forced stop hides the animation immediately and drops any armed callback, so it does
        // not fire after the stop.
        if (force)
        {
            m_SprAnimation.gameObject.SetActive(false);
            m_SprAnimation.Reset();

            if (null != m_objPlayFinishFlag)
            {
                m_objPlayFinishFlag.SetActive(true);
            }

            m_SprAnimation.callback = null;
            return;
        }

        // A non-forced stop lets the animation keep running; OnAnimationFinished later takes the
        // forced branch.
        m_SprAnimation.callback = new UISpriteAnimation.PlayFinishCallBack(OnAnimationFinished);
    }

    private void SoundPlayCallBack(float time)
    {
        float fPercent = time / m_Data.TimeLen;
    }

    /// <summary>
    /// Registered with PlayRecordSound; the pause argument is not used.
    /// </summary>
    private void SoundFinishCallBack(bool pause)
    {
        StopAnimation(false);
    }

    private void OnAnimationFinished()
    {
        StopAnimation(true);
    }
    // -------------------- Unity function --------------------
    void Awake()
    {
        m_txtTimeLen = NGUITools.FindChildComponent<UILabel>(gameObject, "txtTimeLen");
        if (m_txtTimeLen != null)
        {
            m_txtTimeLen.text = string.Empty;
        }

        m_SprAnimation = NGUITools.FindChildComponent<UISpriteAnimation>(gameObject, "SpeakerAnim");
        if (null != m_SprAnimation)
        {
            m_SprAnimation.framesPerSecond = 5;
        }
        m_objBackGround = NGUITools.FindChild(gameObject, "BackGround");

        if (null != m_objBackGround)
        {
            m_SprBackGround = m_objBackGround.GetComponent<UISlicedSprite>();
        }

        m_objNewMsgFlag = NGUITools.FindChild(gameObject, "NewMsgFlag");
        m_objPlayFinishFlag = NGUITools.FindChild(gameObject, "FinishFlag");
        m_BoxCollider = gameObject.GetComponent<BoxCollider>();

        // Each bubble starts stopped, with the animation hidden and the finish flag shown.
        StopAnimation(true);

        m_SprVipChat = NGUITools.FindChildComponent<VipChatFacade>(gameObject, "VipChatBackground");
    }
}
