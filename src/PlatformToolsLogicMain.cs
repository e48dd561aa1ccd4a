/*
 * Lazily created singleton that decides which web page to open and when, working with a
 * WeiboPlatform instance and a list of URL entries. A caller asks for a page either by explicit
 * URL or by list id. If the web page is not yet shown (and, for the URL overload, a UI is wanted),
 * it sends a URL-list request. Otherwise it opens the page at once. The reply fills m_UrlInfoList
 * from the server, or from client config when the reply is empty, and OnWebUIOpen later refreshes
 * the buttons and opens the stored target. CloseWebPage and OnDestroyWebPage undo this, and
 * CloseWebPage also queries recharge orders if a recharge page was opened.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using Thrift.Protocol;
using UnityEngine;

public class PlatformToolsLogicMain
{
    // 单例
    private static PlatformToolsLogicMain s_Instance;

    /// <summary>
    /// Needed only when m_bNeedUI is set; OpenCurrentUrl returns early if a UI is needed and this
    /// is still null.
    /// </summary>
    private GUIWebView m_WebviewUI;

    /// <summary>
    /// An explicit target; when non-empty it takes precedence over m_CallBackUrlId in
    /// OpenCurrentUrl.
    /// </summary>
    private string m_CallBackUrl = string.Empty;

    // webview四个边
    private int m_Left, m_Top, m_Right, m_Bottom;

    /// <summary>
    /// Set true in OnWebUIOpen and false in OnDestroyWebPage; the OpenWebUrl overloads use it to
    /// choose between requesting the URL list and opening directly.
    /// </summary>
    private bool m_bWebPageShow;

    // 是否需要界面
    private bool m_bNeedUI;

    /// <summary>
    /// Set by OpenRechargeUrl so CloseWebPage knows to send a recharge order query; cleared on
    /// every CloseWebPage.
    /// </summary>
    private bool m_bOpenRecharge;

    private WeiboPlatform m_WeiboPlatform;

    private ClientNetwork m_ClientNetwork;

    private DynamicUI m_DynamicUI;

    /// <summary>
    /// Read by OnWebUIOpen and OpenCurrentUrl, so it must be filled by Recv_GetUrlMsg first, or
    /// those lookups find nothing.
    /// </summary>
    public List<URLInfo> m_UrlInfoList;

    // url位置索引
    private int m_CallBackUrlId = 0;

    public bool OpenRecharge
    {
        set { m_bOpenRecharge = value; }
        get { return m_bOpenRecharge; }
    }

    // 创建实例

    public static PlatformToolsLogicMain Instance
    {
        get
        {
            if (null == s_Instance)
            {
                // Init runs once, right after construction, so the first caller gets a ready
                // instance.
                s_Instance = new PlatformToolsLogicMain();
                s_Instance.Init();
            }
            return s_Instance;
        }
    }

    public void Init()
    {
        // If the object is missing, m_ClientNetwork stays null and Send_GetUrlMsg silently does
        // nothing.
        GameObject obj = GameObject.Find("/CommonScript/ClientNetwork");
        if (null != obj)
        {
            m_ClientNetwork = obj.GetComponent<ClientNetwork>();
        }

        if (m_WeiboPlatform == null)
        {
            m_WeiboPlatform = new WeiboPlatform();
            m_WeiboPlatform.Init();
        }
    }

    /// <summary>
    /// 重置四个边
    /// </summary>
    /// <param name="left"></param>
    /// <param name="top"></param>
    /// <param name="right"></param>
    /// <param name="bottom"></param>
    private void SetMargin(int left, int top, int right, int bottom)
    {
        m_Left = left;
        m_Top = top;
        m_Right = right;
        m_Bottom = bottom;
        // 判断是否有微博平台
        if (m_WeiboPlatform == null)
        {
            m_WeiboPlatform = new WeiboPlatform();
            m_WeiboPlatform.Init();
        }

        // Margins are kept here and also forwarded, so the platform always receives the latest
        // values.
        m_WeiboPlatform.SetMargin(m_Left, m_Top, m_Right, m_Bottom);
    }

    /// <summary>
    /// 发送打开url 消息（若非fept版本，则无应答数据），发送完显示webviewUI界面
    /// </summary>
    public void Send_GetUrlMsg()
    {
        // 向服务器发送关于下载界面url请求
        var msg = new CSGetUrlInfoMsg();

        // Without a network component the request is dropped, and no reply will arrive to fill
        // m_UrlInfoList.
        if (m_ClientNetwork == null)
        {
            return;
        }
        m_ClientNetwork.StartSendMsg(msg);
    }

    /// <summary>
    /// 通知应答  
    /// </summary>
    public void Recv_GetUrlMsg(TBase _msg)
    {
        var recvMsg = (SCUrlInfoMsg)_msg;

        // 判断是否为空(策划表url)
        if (recvMsg.UrlInfoList == null || recvMsg.UrlInfoList.Count == 0)
        {
            m_UrlInfoList = GlobalScriptInstanceMgr.Instance._DataLoader.GetClientCfg().GetUrlList();
        }
        else
        {
            // 将下发的数据列表传到平台中（服务器下发的url）
            m_UrlInfoList = recvMsg.UrlInfoList;
        }
    }

    /// <summary>
    /// 打开
    /// </summary>
    /// <param name="url"></param>
    /// <param name="bOpenUI"></param>
    public void OpenWebUrl(string url, bool bOpenUI)
    {
        // 界面id置零
        m_CallBackUrlId = 0;
        m_CallBackUrl = url;
        m_bNeedUI = bOpenUI;

        // 判断网页界面是否出现即可
        if (!m_bWebPageShow && m_bNeedUI)
        {
            // 向平台发消息获取
            Send_GetUrlMsg();
        }
        else
        {
            // 通知界面模块打开
            OpenCurrentUrl();
        }
    }

    /// <summary>
    /// 打开指定url
    /// </summary>
    public void OpenWebUrl(int id)
    {
        m_CallBackUrlId = id;
        // Clearing the URL is required, or a URL left from an earlier call would win over this id
        // in OpenCurrentUrl.
        m_CallBackUrl = string.Empty;
        if (!m_bWebPageShow)
        {
            Send_GetUrlMsg();
        }
        else
        {
            OpenCurrentUrl();
        }
    }

    /// <summary>
    /// 表示已打开界面
    /// </summary>
    public void OnWebUIOpen()
    {
        // 界面存在时
        if (m_WebviewUI != null)
        {
            m_bWebPageShow = true;

            // 刷新url表
            m_WebviewUI.RefreshUrlBtns(m_UrlInfoList);
            // 打开界面
            OpenCurrentUrl();
        }
    }

    /// <summary>
    /// 打开页面逻辑
    /// </summary>

    public void OpenCurrentUrl()
    {
        if (m_WeiboPlatform == null)
        {
            return;
        }

        if (m_bNeedUI && m_WebviewUI == null)
        {
            return;
        }

        // 有指定url，直接打开
        if (!string.IsNullOrEmpty(m_CallBackUrl))
        {
            m_WeiboPlatform.OpenWebUrl(m_CallBackUrl);
            if (m_bNeedUI)
            {
                // -1 is passed instead of a list id because the page did not come from the list.
                m_WebviewUI.SetCurrentIndex(-1);
            }
            return;
        }

        if (m_UrlInfoList == null)
        {
            return;
        }

        if (m_bNeedUI)
        {
            // The index is set before the lookup, so it is applied even if no entry matches.
            m_WebviewUI.SetCurrentIndex(m_CallBackUrlId);
        }

        URLInfo info = null;

        // 遍历循环URL列表
        foreach (var urlInfo in m_UrlInfoList)
        {
            if (urlInfo.Id == m_CallBackUrlId)
            {
                info = urlInfo;
                break;
            }
        }

        // 打开指定Url链接
        if (info != null)
        {
            m_WeiboPlatform.OpenWebUrl(info.Url);
        }
    }

    /// <summary>
    /// 打开充值界面
    /// </summary>
    ///

    public void OpenRechargeUrl(string price)
    {
        string url = string.Empty;

        if (!CommonDefines.IsDevVersion())
        {
            url = string.Empty;
        }
        else
        {
            url = string.Empty;
        }

        // No recharge page opens without a logged-in user with a cookie and a non-zero account id.
        if (ControlPlayer.UserInfo == null)
        {
            return;
        }

        if (string.IsNullOrEmpty(ControlPlayer.UserInfo.Cookie) || ControlPlayer.UserInfo.AccountId == 0)
        {
            return;
        }
        // Each bracketed placeholder in the URL is swapped for a session or environment value.
        url = url.Replace("[tCookie]", ControlPlayer.UserInfo.Cookie);
        url = url.Replace("[userId]", ControlPlayer.UserInfo.AccountId.ToString());
        url = url.Replace("[serverDomain]", GlobalValue.Domain);
        url = url.Replace("[terminal]", "android");

        if (!string.IsNullOrEmpty(price))
        {
            url = url.Replace("[amount]", price);
        }
        else
        {
            // With no price the whole amount query pair is removed, so no unfilled placeholder is
            // left.
            url = url.Replace("&amount=[amount]", string.Empty);
        }

        OpenWebUrl(url, true);
        // The flag is set so that closing the page afterwards triggers an order check.
        OpenRecharge = true;
    }

    /// <summary>
    /// 关闭所有界面
    /// </summary>
    public void CloseWebPage()
    {
        // 如果正在充值界面返回，则进入商城界面
        if (OpenRecharge)
        {
            // 请求服务器确认订单是否成功
            CSQueryRechargeSuccOrderMsg msg = new CSQueryRechargeSuccOrderMsg();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
        OpenRecharge = false;

        // Destroying the UI is expected to lead to OnDestroyWebPage, which clears m_bWebPageShow.
        m_DynamicUI.DestroyUI(GUIDefines.UI_ASSET_ID.WebViewUI);
    }

    /// <summary>
    /// web界面关闭时调用
    /// </summary>
    public void OnDestroyWebPage()
    {
        if (m_WeiboPlatform != null)
        {
            m_WeiboPlatform.CloseWebView();
        }
        // Clearing this makes the next OpenWebUrl request the URL list again.
        m_bWebPageShow = false;
    }

    public bool IsWebPageShow()
    {
        return m_bWebPageShow;
    }

    /// <summary>
    /// 根据webui的偏移量重置webviewUI的四个边
    /// </summary>
    /// <param name="webTrans"></param>
    public void ResetMargin(Transform webTrans)
    {
        if (webTrans != null)
        {
            int UIHeigth = GlobalScriptInstanceMgr.Instance._UIAutoAlignRoot.GetRootHeight();
            int UIWidth = GlobalScriptInstanceMgr.Instance._UIAutoAlignRoot.GetRootWidth();

            Vector3 mPos = webTrans.localPosition;
            Vector3 mScale = webTrans.localScale;

            // NGUI坐标转换到四个边的距离
            int left = (int)(UIWidth / 2 + (int)mPos.x - (int)mScale.x / 2);
            int right = (int)(UIWidth / 2 + (int)mPos.x + (int)mScale.x / 2);
            // Y is subtracted because a positive local y moves the rectangle toward the top edge,
            // which shrinks the top margin.
            int top = (int)(UIHeigth / 2 - (int)mPos.y - (int)mScale.y / 2);
            int bot = (int)(UIHeigth / 2 - (int)mPos.y + (int)mScale.y / 2);

            // 右边与下边换算为到屏幕边缘的距离
            right = UIWidth - right;
            bot = UIHeigth - bot;

            SetMargin(left, top, right, bot);
        }
    }
}
