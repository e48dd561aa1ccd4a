/*
 * Opens and closes a native web view screen. ShowMainUI checks the URL and
 * GlobalFunction.CanShowWebView, stores the URL in WebViewUI_Mgr and has DynamicUI create the
 * WebViewUI asset. When resources initialize, the screen registers with the manager, subscribes to
 * CloseWebView events and opens CommonWebView at the stored URL, offset by the title height.
 * Closing destroys the UI, runs and clears the manager's back callback, then unsubscribes.
 */
using UnityEngine;

public class GUIWebViewNew : GUIBase
{
    public WebViewUIData m_UIData = new WebViewUIData();

    #region instance
    /// <summary>
    /// Created lazily on the first GetInstance call and reused afterwards.
    /// </summary>
    private static GUIWebViewNew m_Instance = null;
    public static GUIWebViewNew GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new GUIWebViewNew();  
        }
        return m_Instance;
    }
    #endregion
    #region interface
    public override void OnDestroyUI()
    {
        // Clears the manager's reference to this screen once it is destroyed.
        WebViewUI_Mgr.GetInstance().webViewUI = null;
    }
    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);
    }
    public override void OnInitMainUIResources()
    {
        WebViewUI_Mgr.GetInstance().webViewUI = this;
        float x, y, width, height;
        width = height = 0;
        x = 0;
        // Builds the view rectangle as {x, y, width, height}; with a title height of 88 this gives
        // {0, 88, 0, 0}.
        y = WebViewUI_Mgr.GetInstance().GetTitleHeight();

        float[] f = { x,y,width,height };
        EventMgr.Instance.RegisterEvent(EEventType.CloseWebView, new HandleEvent(CloseWebView));

        CommonWebView._Instance.OpenWeb(WebViewUI_Mgr.GetInstance().currentULR,f);
        // Keeps the web view's back callback so CloseWebView can invoke it once.
        WebViewUI_Mgr.GetInstance().webViewEvent = CommonWebView._Instance.BackCurrentWeb;
    }
    #endregion

    private void CloseWebView(object objParam)
    {
        // The null argument binds to the more specific MonoToScriptBase overload, so the event
        // path runs the public close logic instead of calling itself.
        CloseWebView(null);
    }
    #region public
    public void ShowMainUI(string url)
    {
        ClientLog.Instance.Log("Open Url:" + url);
        if (string.IsNullOrEmpty(url))
        {
            return;
        }
        // When CanShowWebView returns false, opening is left to OpenWebViewCallback.
        if (!GlobalFunction.CanShowWebView(OpenWebViewCallback, url))
            return;
        DoShowMainUI(url);
        ClientLog.Instance.Log("Open Url OK:" + url);
    }
    private void DoShowMainUI(string szURL)
    {
        WebViewUI_Mgr.GetInstance().currentULR = szURL;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.WebViewUI, GUIBase.EUIShowType.Main);
    }
    private void OpenWebViewCallback(bool bOK, object param)
    {
        if (!bOK)
        {
            // Opens only when the callback reports false, treating param as the URL string.
            DoShowMainUI((string)param);
        }
    }
    #endregion

    #region event proc
    [MonoToScriptFunAttribute("GUIWebViewNew.CloseWebView")]
    public void CloseWebView(MonoToScriptBase pMonoParam)
    {
            ClientLog.Instance.LogError("webView1 is delete");
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.WebViewUI);
            ClientLog.Instance.LogError("webView2 is delete");

        // Invoking the callback and then setting it to null makes the back callback run at most
        // once per open.
        if (WebViewUI_Mgr.GetInstance().webViewEvent != null)
        {
            WebViewUI_Mgr.GetInstance().webViewEvent();
            WebViewUI_Mgr.GetInstance().webViewEvent = null;
        }
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseWebView, new HandleEvent(CloseWebView));
     }
    #endregion
}
