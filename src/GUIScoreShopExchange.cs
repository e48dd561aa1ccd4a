/*
 * Drives a score-mall exchange panel with two countdown-locked buttons: one requests a
 * verification code, the other submits the exchange. Event handlers registered in OnInitMainUI
 * send requests through ScoreExchangeMgr, then disable the pressed button and start its countdown.
 * Update lowers each countdown by one per elapsed real second, shows the whole seconds left on the
 * button, and re-enables it at zero. The ScoreMallCheckCode server switch decides whether the code
 * group is shown and which request the exchange sends, and the EnableExchangeBtn event can unlock
 * the exchange button early.
 */
using UnityEngine;
using IxbeLix;

public class GUIScoreShopExchange : GUIBase
{
    private UIInput m_CodeInput;
    private UILabel m_MailLabel;
    private GameObject m_objCodeGroup;

    private UILabel m_CheckCodeBtnTipLabel;
    private UISprite m_CheckCodeBtnBackSprite;
    private UISprite m_CheckCodeBtnFontSprite;
    private BoxCollider m_CheckCodeBtnCollider;
    /// <summary>
    /// Real time of the last code-button tick; Update measures the next tick from it.
    /// </summary>
    private float m_fCheckCodeStartTime;
    /// <summary>
    /// Seconds left before the code button unlocks; above zero means the countdown runs, zero or
    /// below means idle.
    /// </summary>
    private float m_fCheckCodeTime;

    private UILabel m_SureBtnTipLabel;
    private UISprite m_SureBtnBackSprite;
    private UISprite m_SureBtnFontSprite;
    private BoxCollider m_SureBtnCollider;
    /// <summary>
    /// Same pair of values as above, for the exchange button.
    /// </summary>
    private float m_fSureStartTime;
    private float m_fSureTime;

    // Use this for initialization
    public override void OnInitMainUI()
    {
        // OnDestroyUI removes these same four event/handler pairs, so keep both lists in step.
        EventMgr.Instance.RegisterEvent(EEventType.ScoreMall_ModifyMail, new HandleEvent(ModifyMail));
        EventMgr.Instance.RegisterEvent(EEventType.ScoreMall_ExchangeItem, new HandleEvent(ExchangeItem));
        EventMgr.Instance.RegisterEvent(EEventType.ScoreMall_GetItemCode, new HandleEvent(GetCode));
        EventMgr.Instance.RegisterEvent(EEventType.ScoreMall_EnableExchangeBtn, new HandleEvent(EnableExchangeBtn));

        // Each lookup may fail and leave its field null; every later use of these fields checks
        // for null first.
        m_objCodeGroup = GameObject.Find(m_strUIRoot + "/Main/Code");

        GameObject go = GameObject.Find(m_strUIRoot + "/Main/Code/Input/Input");
        if (null != go)
        {
            m_CodeInput = go.GetComponent<UIInput>();
        }

        go = GameObject.Find(m_strUIRoot + "/Main/Mail/Input/Input/Label");
        if (null != go)
        {
            m_MailLabel = go.GetComponent<UILabel>();
        }

        go = GameObject.Find(m_strUIRoot + "/Main/Code/Button/Background");
        if (null != go)
        {
            m_CheckCodeBtnBackSprite = go.GetComponent<UISprite>();
        }

        go = GameObject.Find(m_strUIRoot + "/Main/Code/Button/Font4");
        if (null != go)
        {
            m_CheckCodeBtnFontSprite = go.GetComponent<UISprite>();
        }

        go = GameObject.Find(m_strUIRoot + "/Main/Code/Button/Tips");
        if (null != go)
        {
            m_CheckCodeBtnTipLabel = go.GetComponent<UILabel>();
        }

        go = GameObject.Find(m_strUIRoot + "/Main/Code/Button");
        if (null != go)
        {
            m_CheckCodeBtnCollider = go.GetComponent<BoxCollider>();
        }

        go = GameObject.Find(m_strUIRoot + "/Main/OKButton/Background");
        if (null != go)
        {
            m_SureBtnBackSprite = go.GetComponent<UISprite>();
        }

        go = GameObject.Find(m_strUIRoot + "/Main/OKButton/Font4");
        if (null != go)
        {
            m_SureBtnFontSprite = go.GetComponent<UISprite>();
        }

        go = GameObject.Find(m_strUIRoot + "/Main/OKButton/Tips");
        if (null != go)
        {
            m_SureBtnTipLabel = go.GetComponent<UILabel>();
        }

        go = GameObject.Find(m_strUIRoot + "/Main/OKButton");
        if (null != go)
        {
            m_SureBtnCollider = go.GetComponent<BoxCollider>();
        }

        // Shows the player's bound mail, or a blank label when none is set.
        if (null != m_MailLabel)
        {
            if (string.IsNullOrEmpty(m_PlayerControl.ControlPlayer.ScoreBindMail))
            {
                m_MailLabel.text = string.Empty;
            }
            else
            {
                m_MailLabel.text = m_PlayerControl.ControlPlayer.ScoreBindMail;
            }
        }

        // Both countdowns start idle, so Update does nothing until a press starts one.
        m_fSureTime = 0;
        m_fCheckCodeTime = 0;

        ShowCheckTip(0f);
        ShowSureTip(0f);

        // With the switch on, the exchange button starts locked until the EnableExchangeBtn event;
        // with it off, the button is usable at once and the code group is hidden.
        bool bCheckCode = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.ScoreMallCheckCode, false);

        if (bCheckCode)
        {
            EnableSureBtn(false);
        }
        else
        {
            //hide exchange tip
            ShowSureTip(0f);
            EnableSureBtn(true);
            StopTickSure();
        }

        if (null != m_objCodeGroup)
        {
            m_objCodeGroup.SetActive(bCheckCode);
        }
   }

    public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.ScoreMall_ModifyMail, new HandleEvent(ModifyMail));
        EventMgr.Instance.UnRegisterEvent(EEventType.ScoreMall_ExchangeItem, new HandleEvent(ExchangeItem));
        EventMgr.Instance.UnRegisterEvent(EEventType.ScoreMall_GetItemCode, new HandleEvent(GetCode));
        EventMgr.Instance.UnRegisterEvent(EEventType.ScoreMall_EnableExchangeBtn, new HandleEvent(EnableExchangeBtn));
    }

    public override void OnFocus(object obj)
    {
    }

    // Update is called once per frame
    public override void Update()
    {
        // A tick needs more than one real second since the last one, and the start is reset to
        // now, so each tick lasts at least a second. Example: 30 shows 30, then 29, and at the
        // thirtieth tick reaches 0, unlocks the button and clears the label; a start of 2.5 shows
        // 2, 1, 0 and unlocks at -0.5.
        if ( m_fCheckCodeTime > 0f )
        {
            // Realtime keeps the countdown at wall-clock pace whatever Time.timeScale is.
            float fDT = Time.realtimeSinceStartup - m_fCheckCodeStartTime;
            if (fDT > 1f )
            {
                m_fCheckCodeStartTime = Time.realtimeSinceStartup;
                    
                m_fCheckCodeTime--;
                if (m_fCheckCodeTime <= 0)
                {
                    StopTickCheckCodeTime();
                    EnableCheckCodeBtn(true);
                }

                ShowCheckTip(m_fCheckCodeTime);
            }
        }

        // Same rule as above; at zero the exchange button unlocks and its label clears.
        if ( m_fSureTime > 0f )
        {
            float fDT = Time.realtimeSinceStartup - m_fSureStartTime;
            if (fDT > 1f )
            {
                m_fSureStartTime = Time.realtimeSinceStartup;

                m_fSureTime--;
                if (m_fSureTime <= 0)
                {
                    StopTickSure();
                    EnableSureBtn(true);

                    //hide exchange tip
                    ShowSureTip(0f);
                }

                ShowSureTip(m_fSureTime);
            }
        }
    }

    private void ModifyMail(object obj)
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Score_Mall_Exchange);
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Score_Mall_BindMail, EUIShowType.Child);
    }

    //点击验证码按钮
    private void GetCode(object obj)
    {
        float time = 0f;

        // Requests the code with BuyScoreItem, the same call the exchange makes when no code is
        // required.
        ScoreExchangeMgr.Instance.BuyScoreItem();

        // Lock length comes from the socremall/check INI entry, 30 by default; zero or less leaves
        // the button disabled, since no countdown runs to re-enable it.
        time = DataLoader.GetInstance().GetDefaultIniFloat("socremall", "check", 30.0f);
        EnableCheckCodeBtn(false);
        
        ShowCheckTip(time);
        StartTickCheckCodeTime(time);
    }

    //验证成功后 可以兑换
    private void EnableExchangeBtn(object obj)
    {
        // Stops any running countdown first so Update no longer writes seconds onto the
        // now-enabled button.
        StopTickSure();
        ShowSureTip(0f);
        EnableSureBtn(true);
    }

    //发送购买物品信息
    private void ExchangeItem(object obj)
    {
        // The code input is required even with the switch off; without it the press does nothing.
        if (null == m_CodeInput)
        {
            return;
        }

        bool bCheckCode = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.ScoreMallCheckCode, false);

        //不需要用验证码
        if (!bCheckCode)
        {
            ScoreExchangeMgr.Instance.BuyScoreItem();
        }
        else
        {
            //需要用验证码
            if (string.IsNullOrEmpty(m_CodeInput.text))
            {
                // Returns before the countdown, so the button stays enabled for another try.
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_CheckCodeEmpty, 1.0f);
                return;
            }

            ScoreExchangeMgr.Instance.ExchangeItem(m_CodeInput.text);
        }

        // Locks the exchange button for the socremall/exchange INI time, 30 by default; zero or
        // less keeps it locked until the EnableExchangeBtn event.
        float time = DataLoader.GetInstance().GetDefaultIniFloat("socremall", "exchange", 30.0f);
        ShowSureTip(time);
        StartTickSureTime(time);
        EnableSureBtn(false);
    }

    //关闭验证码时间
    private void StopTickCheckCodeTime()
    {
        m_fCheckCodeTime = 0;
    }

    //关闭兑换时间
    private void StopTickSure()
    {
        m_fSureTime = 0;
    }

    //开始验证码时间
    private void StartTickCheckCodeTime(float fSec)
    {
        m_fCheckCodeStartTime = Time.realtimeSinceStartup;
        m_fCheckCodeTime = fSec;
    }

    //开始兑换时间
    private void StartTickSureTime(float fSec)
    {
        m_fSureStartTime = Time.realtimeSinceStartup;
        m_fSureTime = fSec;
    }

    //显示验证码剩余时间
    private void ShowCheckTip(float fSec)
    {
        if (null != m_CheckCodeBtnTipLabel)
        {
            if (fSec > 0f)
            {
                // Truncates to whole seconds, so 0.5 left still shows 0 rather than blank.
                m_CheckCodeBtnTipLabel.text = ((int)fSec).ToString();
            }
            else
            {
                m_CheckCodeBtnTipLabel.text = string.Empty;
            }
        }
    }

    //显示兑换剩余时间
    private void ShowSureTip(float fSec)
    {
        if (null != m_SureBtnTipLabel)
        {
            if (fSec > 0f)
            {
                m_SureBtnTipLabel.text = ((int)fSec).ToString();
            }
            else
            {
                m_SureBtnTipLabel.text = string.Empty;
            }
        }
    }

    //设置获取验证码按钮
    private void EnableCheckCodeBtn(bool bEnable)
    {
        if (null != m_CheckCodeBtnBackSprite)
        {
            if (!bEnable)
            {
                m_CheckCodeBtnBackSprite.spriteName = "BtnBack4";
            }
            else
            {
                m_CheckCodeBtnBackSprite.spriteName = "BtnBack2";
            }
        }

        if ( null != m_CheckCodeBtnFontSprite )
        {
            if (!bEnable)
            {
                m_CheckCodeBtnFontSprite.spriteName = "Font9";
            }
            else
            {
                m_CheckCodeBtnFontSprite.spriteName = "Font4";
            }
        }

        // Turning the collider off stops the button from receiving clicks; the sprites only change
        // its look.
        if ( null != m_CheckCodeBtnCollider)
        {
            m_CheckCodeBtnCollider.enabled = bEnable;
        }
    }

    //设置兑换按钮
    private void EnableSureBtn(bool bEnable)
    {
        if (null != m_SureBtnBackSprite)
        {
            if (!bEnable)
            {
                m_SureBtnBackSprite.spriteName = "BtnBack4";
            }
            else
            {
                m_SureBtnBackSprite.spriteName = "BtnBack1";
            }
        }

        if ( null != m_SureBtnFontSprite )
        {
            m_SureBtnFontSprite.spriteName = bEnable ? "Font5" : "Font7";
        }

        if (null != m_SureBtnCollider)
        {
            m_SureBtnCollider.enabled = bEnable;
        }
    }
}
