/*
 * Shows and auto-closes a shared waiting indicator through DynamicUI's public UI, using one
 * process-wide instance. Init must run before either Create method, because otherwise they return
 * without showing anything. A per-frame component calls Update, which closes the indicator when
 * its timer expires. Destroy also closes the random-match UI.
 */
using UnityEngine;



public class PlayWait
{
    public enum EWAITUI_TYPE
    {
        NORMAL,
        TIME_OUT,
        SEX,
    }

    // 静态变量
    private static readonly PlayWait s_Insance = new PlayWait();

    // UI管理器
    private DynamicUI m_DynamicUI;

    // 提示信息
    private string m_szTipSprite;

    // 超时
    private float m_fTimeOut;

    // 开始时间
    private float m_fStartTime;

    // 类型
    private EWAITUI_TYPE m_eWaitType;

    public static PlayWait Instance
    {
        get
        {
            return s_Insance;
        }
    }

    /**
     * @brief 初始化
     */
    public void Init()
    {
        m_DynamicUI = DynamicUI.GetInstance();
    }

    public void Destroy()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.PublicUI)
        {
            return;
        }

        // Zeroing the timeout makes later Update calls skip both timed branches until a new Create
        // call.
        m_fTimeOut = 0f;
        m_DynamicUI.PublicUI.VisiablePlayWaitUI(false, string.Empty);

        RandMatchPlayer.Instance.CloseUI();
    }

    public void Update()
    {
        switch (m_eWaitType)
        {
            case EWAITUI_TYPE.NORMAL:
                {

                }
                break;
            case EWAITUI_TYPE.TIME_OUT:
                {
                    // Here m_fTimeOut is a duration in seconds; a value under 0.1 means the
                    // indicator stays until Destroy is called.
                    if (m_fTimeOut < 0.1f)
                    {
                        return;
                    }
                    if (Time.realtimeSinceStartup - m_fStartTime >= m_fTimeOut)
                    {
                        Destroy();
                    }
                }
                break;
            case EWAITUI_TYPE.SEX:
                {
                    // Here m_fTimeOut is an absolute deadline: a wait started at 100 s of real
                    // time closes once realtimeSinceStartup reaches 135.
                    if (m_fTimeOut > 0.1f && Time.realtimeSinceStartup >= m_fTimeOut)
                    {
                        Destroy();
                    }
                }
                break;
        }
    }


    public void CreateWithTimeOutAndSprite(string szName, float fTimeout)
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.PublicUI)
        {
            return;
        }
        // Real time since startup is used, so time scaling or pausing does not stretch the wait.
        m_fStartTime = Time.realtimeSinceStartup;
        m_szTipSprite = szName;
        m_fTimeOut = fTimeout;
        m_eWaitType = EWAITUI_TYPE.TIME_OUT;

        m_DynamicUI.PublicUI.VisiablePlayWaitUI(true, szName);
    }

    public void CreateWithSexInfo(string szName)
    {
        if (null == m_DynamicUI )
        {
            return;
        }
        if (null == m_DynamicUI.PublicUI)
        {
            return;
        }
        m_fStartTime = Time.realtimeSinceStartup;
        m_fTimeOut = Time.realtimeSinceStartup + 35f;
        m_szTipSprite = szName;
        m_eWaitType = EWAITUI_TYPE.SEX;

        m_DynamicUI.PublicUI.VisiablePlayWaitUI(true, szName);
    }
}
