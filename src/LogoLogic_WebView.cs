/* WebView显示逻辑*/
using UnityEngine;

public partial class LogoLogic : MonoBehaviour 
{
    /// <summary>
    /// URL saved by DoOpenWebView for OnScaleFinish, which may run later from an animation
    /// callback.
    /// </summary>
    static string m_Url;
    /// <summary>
    /// While false, DoOpenWebView returns immediately. SetisCanAgainView(true) re-enables it.
    /// </summary>
    static bool isFirst = true;
    /// <summary>
    /// 0 waits for both the company animation and the login UI. 1 means the login UI is ready and
    /// the animation is still playing. 2 means no wait is needed. Start sets 2 before it may set 0.
    /// </summary>
    static int m_iLogoShowState = 0;
    /// <summary>
    /// Once the disk tip has been shown, later ShowDiskQuitOnly calls are ignored, including calls
    /// that hide it.
    /// </summary>
    static bool isDiskTips = false;
    //uiData初始化，防止空对象
    static Logo_UIData m_UIData = new Logo_UIData();

    /// <summary>
    /// 显示在线更新遮罩面板
    /// </summary>
    /// <param name="bShow"></param>
    public static void ShowUpdateQuitOnly(bool bShow, bool bShowErrorTip)
    {
        // The two tip labels are exclusive. The logo UI is activated so the panel can show, and
        // hiding the panel leaves the logo UI as it is.
        if (bShow)
        {
            if (bShowErrorTip)
            {
                m_UIData.UpdateQuitTips_Active = false;
                m_UIData.UpdateQuitErrorTips_Active = true;
            }
            else
            {
                m_UIData.UpdateQuitTips_Active = true;
                m_UIData.UpdateQuitErrorTips_Active = false;
            }

            m_UIData.logo_UI_Active = true;
        }

        m_UIData.UpdateQuitOnly_Active = bShow;
    }

    /// <summary>
    /// 显示磁盘空间不足遮罩面板
    /// </summary>
    /// <param name="bShow"></param>
    public static void ShowDiskQuitOnly(bool bShow)
    {
        if (isDiskTips)
        {
            return;
        }
        if (null != m_UIData.DiskQuitOnly)
        {
            if (bShow)
            {
                m_UIData.logo_UI_Active = true;
            }
            m_UIData.DiskQuitOnly.SetActive(bShow);
            if (!bShow)
            {
                return;
            }

            // A message box is created only if the panel is still inactive in the hierarchy after
            // SetActive(true). In either case downloading is stopped.
            if (!m_UIData.DiskQuitOnly.activeInHierarchy)
            {
                MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.DISK_TIPS, OnDiskQuitGame);
            }
            isDiskTips = true;
            ConfigUpdate.Instance.StopDownLoad();
        }
    }

    // 提示磁盘空间不足后，玩家点击退出游戏
    static void OnDiskQuitGame(bool pResult, object pPrame)
    {
        // Quits whatever the box result was.
        Application.Quit();
    }

    /// <summary>
    /// 显示非WIFI环境下更新遮罩面板
    /// </summary>
    /// <param name="bShow"></param>
    public static void ShowNoWifiUpdate(bool bShow)
    {
        m_UIData.UpdateNoWIFI_Active = bShow;
        if (bShow)
        {
            m_UIData.logo_UI_Active = true;
        }
    }

    /// <summary>
    /// 显示更新公告
    /// </summary>
    /// <param name="bShow"></param>
    public static void ShowUpdateNotice(bool bShow)
    {
        m_UIData.UpdateNoticeMsgBox_Active = bShow;
        if (bShow)
        {
            m_UIData.logo_UI_Active = true;
        }
    }

    /// <summary>
    /// 处理是否轮训显示webView
    /// </summary>
    /// <param name="url"></param>
    /// <param name="bFromLogin">是否从登录界面打开</param>
    public static void OpenNoticeView(string url, bool bFromLogin = false)
    {
        if (string.IsNullOrEmpty(url))
        {
            return;
        }

        // Thresholds come from the ini with defaults 100 and 50. Free memory is divided by 1024
        // twice before the comparisons.
        int iLimitUMem = DataLoader.GetInstance().GetDefaultIniInt("System", "ShowWeb", 100);
        int iLesssLimitMem = DataLoader.GetInstance().GetDefaultIniInt("System", "CanntShowWeb", 50);
        long iFreeMem = PlatformControl.GetFreeMemory() / 1024 / 1024;

        // With defaults: 120 opens at once; from login, anything below 100 returns silently; 30
        // shows a tip; 70 asks for confirmation.
        if (iFreeMem >= iLimitUMem)
        {
            DoOpenWebView(url);
            return;
        }

        if (bFromLogin)
        {
            return;
        }

        if (iFreeMem < iLesssLimitMem)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OPEN_WEBVIEW_TOO_LOW_MEM);
            return;
        }

        // The URL travels as the box parameter to OpenWebViewCallback.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.OPEN_WEBVIEW_LOW_MEM, OpenWebViewCallback, url);
    }

    /// <summary>
    /// 打开WebView
    /// </summary>
    /// <param name="szURL"></param>
    static void DoOpenWebView(string szURL)
    {
        if (!isFirst)
        {
            return;
        }
        if (m_LogoRoot == null || m_UIData == null)
        {
            return;
        }
        m_UIData.UpdateNotice_Active = true;
        //做了缩放动画
        if (m_UIData.mainUIAnim != null)
        {
            m_Url = szURL;
            // With a scale animation, opening waits for its finish callback. isFirst is still
            // cleared at once.
            m_UIData.mainUIAnim.SetTweenerFinishFunc(OnScaleFinish);
        }
        else
        {
            m_Url = szURL;
            OnScaleFinish(null);
        }
        isFirst = false;
    }

    private static void OnScaleFinish(UIAnimation anim)
    {
        if (GlobalValue.GetThePhoneIsConnectNetWork())
        {
            float[] offset = GetNoticeOffsetForWeb();
            // The close event is unregistered again in CloseNoticePanel.
            EventMgr.Instance.RegisterEvent(EEventType.CloseWebView, CloseWebView);
            CommonWebView._Instance.OpenWeb(m_Url, offset);
            ClientLog.Instance.Log("this webView(" + m_Url + ") has open>>>>>>>>>>>>>>>>");
        }
        else
        {
            if (null != m_UIData)
            {
                m_UIData.NoNetWorkTipsObj_Active = true;
            }
            ClientLog.Instance.LogEx("network is notConnect");
        }
    }

    private static void CloseWebView(object objParam)
    {
        CloseNoticePanel(null);
    }

    static void CloseNoticePanel(MonoToScriptBase param)
    {
        CloseNoticeView();
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseWebView, CloseWebView);
    }

    /// <summary>
    /// 点击关闭 更新公告
    /// </summary>
    public static void CloseNoticeView()
    {
        m_UIData.UpdateNotice_Active = false;
        CommonWebView._Instance.BackCurrentWeb();
    }

    /// <summary>
    /// 打开WebView的回调，点确定后非OK 的时候再打开
    /// </summary>
    /// <param name="bOK"></param>
    /// <param name="param"></param>
    static void OpenWebViewCallback(bool bOK, object param)
    {
        // Opens only when the box reports false.
        if (!bOK)
        {
            DoOpenWebView((string)param);
        }
    }
}
