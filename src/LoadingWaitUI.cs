/*
 * Drives the loading screen: a progress bar fed by the UpdateLoadingProgress event, rotating text
 * tips and a randomly chosen background picture and logo. Init finds the parts under a root and
 * registers the event handler, which Destory removes again. Setting Visible true restores the
 * screen's position and starts the tip timer that Update polls; setting it false deactivates it,
 * shifts it 3000 units right and picks the pictures for the next showing. Tips are drawn at random
 * without repeats until the configured list is used up, then the list is rebuilt.
 */
using UnityEngine;
using System.Collections.Generic;

public class LoadingWaitUI
{
    GameObject m_objLoadingWait;
    Vector3 m_vOldPos=Vector3.zero;
    UISlider m_LoadingProgressBar;

    UILabel m_TipLabel;

    /// <summary>
    /// Ignores null or empty text, so a missing message keeps the previous tip on screen.
    /// </summary>
    private string TipLabel
    {
        set
        {
            if (null == m_TipLabel || string.IsNullOrEmpty(value))
            {
                return;
            }
            m_TipLabel.text = value;
        }
    }

    bool m_bVisialbe;

    //tip类型列表
    List<int> m_lstTips = new List<int>();

    //tip刷新时间
    float m_fUpdateTime = 0.0f;

    //是够开始计时
    bool m_bStartShowTip;

    //tip显示开始时间
    float m_fStartTime = 0.0f;

    //tip显示的Icon
    BaseIconDisplay m_LoadingTexDisplay = new BaseIconDisplay();

    //Loading界面Logo资源显示
    BaseIconDisplay m_LoadingLogoDisplay = new BaseIconDisplay();
    UITexture m_LoadingTex;
    UITexture m_LoadingLogo;

    /// <summary>
    /// Holds the list of picture names ShowLoadingTex chooses from.
    /// </summary>
    UIParams m_LoadingTexParams;
    int m_LoadingTimes = 0;

    public void Init(string strRoot)
    {
        EventMgr.Instance.RegisterEvent(EEventType.UpdateLoadingProgress, UpdateLoadingProgress);

        m_objLoadingWait = GameObject.Find(strRoot);
        if (m_objLoadingWait != null)
        {
            // Remembered so Visible can put the screen back after moving it aside.
            m_vOldPos = m_objLoadingWait.transform.localPosition;
        }

        GameObject tempObj = null;


        if (null != (tempObj = GameObject.Find(strRoot + "/LoadingProgress/ProgressBar")))
        {
            m_LoadingProgressBar = tempObj.GetComponent<UISlider>();
        }

        if (null != (tempObj = GameObject.Find(strRoot + "/TopTip")))
        {
            m_TipLabel = tempObj.GetComponent<UILabel>();
        }

        if (null != (tempObj = GameObject.Find(strRoot + "/BGP/LoadingTex")))
        {
            m_LoadingTex = tempObj.GetComponent<UITexture>();
            m_LoadingTexParams = tempObj.GetComponent<UIParams>();
        }

        if (null != (tempObj = GameObject.Find(strRoot + "/BGP/LoginLogo")))
        {
            m_LoadingLogo = tempObj.GetComponent<UITexture>();
            if (null != m_LoadingLogo)
            {
                m_LoadingLogoDisplay.Init(m_LoadingLogo);
            }
        }

        // The picture display is only set up when the UIParams name list is present too.
        if (null != m_LoadingTex && null != m_LoadingTexParams)
        {
            m_LoadingTexDisplay.Init(m_LoadingTex);
        }
    }

    public void Destory()
    {
        m_LoadingLogoDisplay.Delete();
        m_LoadingTexDisplay.Delete();
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateLoadingProgress, UpdateLoadingProgress);
    }

    /// <summary>
    /// Chooses a random name from the UIParams string list (integer Random.Range excludes the upper
    /// bound, so the index is always valid) and, on the HK build, prefers the name with an _hk
    /// suffix when that icon file exists locally; the logo name comes from the loading config and
    /// gets the same treatment.
    /// </summary>
    void ShowLoadingTex()
    {
        if (null != m_LoadingTex && m_LoadingTexParams != null && m_LoadingTexParams.GetStringParamsLength() > 0)
        {   
            m_LoadingTimes = Random.Range(0,m_LoadingTexParams.GetStringParamsLength());
            string iconName = m_LoadingTexParams.GetStringParams(m_LoadingTimes);
            if (CommonDefines.IsHKVersion() && (!string.IsNullOrEmpty(iconName)))
            {
                string tempHKIconName = iconName + "_hk";
                if (AssetDownloader.GetInstance().IsFileExistLocal(tempHKIconName, EAssetType.ASSET_ICON))
                {
                    iconName = tempHKIconName;
                }
            }
            m_LoadingTexDisplay.SetIcon(iconName);
        }

        string logoName = DataLoader.GetInstance().GetNewBaseCfg().LoadingCfg.LoadingIconName;
        if (CommonDefines.IsHKVersion() && (!string.IsNullOrEmpty(logoName)))
        {
            string tempHKLogoName = logoName + "_hk";
            if (AssetDownloader.GetInstance().IsFileExistLocal(tempHKLogoName, EAssetType.ASSET_ICON))
            {
                logoName = tempHKLogoName;
            }
        }
        ClientLog.Instance.LogEx("Debug : LogoTex Name "+ logoName);
        m_LoadingLogoDisplay.SetIcon(logoName);
    }

    /// <summary>
    /// Rebuilds the list once it runs empty, then removes the picked id so each entry shows once
    /// per cycle; an id listed twice in the ini can show twice.
    /// </summary>
    void ShowOneTip()
    {
        if (m_lstTips.Count <= 0)
        {
            BuildTipList();
        }

        if (m_lstTips.Count <= 0)
        {
            return;
        }

        int n = Random.Range(0, m_lstTips.Count);

        string strTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt((MESSAGE_ID)m_lstTips[n]);

        m_lstTips.RemoveAt(n);

        TipLabel = strTxt;
    }

    public bool Visible
    {
        set
        {
            m_bVisialbe = value;

            if (null != m_objLoadingWait)
            {

                m_objLoadingWait.SetActive(value);
            }

            if (true == value)//打开时，修改参数
            {
                if (null != m_objLoadingWait)
                {
                    m_objLoadingWait.transform.localPosition = m_vOldPos;
                }
                m_bStartShowTip = true;
                // With the start time at 0, the next Update shows a tip as soon as realtime since
                // startup reaches the refresh interval, which is 0 until BuildTipList first reads
                // it.
                m_fStartTime = 0.0f;
            }
            else
            {
                if (null != m_objLoadingWait)
                {
                    // Hidden means both deactivated and moved 3000 units right; showing again
                    // restores m_vOldPos.
                    m_objLoadingWait.transform.localPosition = new Vector3(m_vOldPos.x + 3000, m_vOldPos.y, m_vOldPos.z);
                }
                m_bStartShowTip = false;
                // Pictures are chosen while hidden, so they are in place before the next showing.
                ShowLoadingTex();
            }

        }

        get
        {
            return m_bVisialbe;
        }
    }


    /// <summary>
    /// Polls rather than schedules: a tip is shown whenever the interval since the last one has
    /// passed.
    /// </summary>
    public void Update()
    {
        if (!m_bStartShowTip)
        {
            return;
        }


        float fCurrTime = Time.realtimeSinceStartup;

        if (fCurrTime - m_fStartTime >= m_fUpdateTime)
        {
            m_fStartTime = fCurrTime;
            ShowOneTip();
        }


    }

    /// <summary>
    /// Reads the refresh interval and a comma-separated id list from the tip ini section; entries
    /// that don't parse as int are dropped, so "3,x,7" yields 3 and 7. With an empty setting the
    /// list stays empty and ShowOneTip shows nothing.
    /// </summary>
    void BuildTipList()
    {
        m_fUpdateTime = DataLoader.GetInstance().GetDefaultIniFloat("tip", "tiprefurbishtime", 5.0f);

        string strTipIDs = DataLoader.GetInstance().GetDefaultIniString("tip", "tipmessageid", string.Empty);
        m_lstTips.Clear();

        if (!string.IsNullOrEmpty(strTipIDs))
        {
            char[] seperator = { ',' };
            string[] strIDs = strTipIDs.Split(seperator);

            for (int i = 0; i < strIDs.Length; i++)
            {
                int iNum = 0;

                if (int.TryParse(strIDs[i], out iNum))
                {
                    m_lstTips.Add(iNum);
                }
            }

        }
    }


    /// <summary>
    /// The argument must be a boxed float: unboxing a boxed int or double throws
    /// InvalidCastException. Updates are ignored while hidden or without a slider.
    /// </summary>
    public void UpdateLoadingProgress(object obj)
    {
        if (null == m_LoadingProgressBar)
        {
            return;
        }

        if (!m_bVisialbe)
        {
            return;
        }

        
        m_LoadingProgressBar.sliderValue = (float)obj;
    }
}
