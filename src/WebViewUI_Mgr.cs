/*
 * Lazily created single instance that holds the open web-view window and converts its title bar
 * height into screen pixels.
 */
using System;
using UnityEngine;

public class WebViewUI_Mgr
{
    private static WebViewUI_Mgr m_Instance = null;

    public Action webViewEvent;

    public GUIWebViewNew webViewUI;

    public string currentULR;

    public static WebViewUI_Mgr GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new WebViewUI_Mgr();
        }
        return m_Instance;
    }

    public float GetTitleHeight()
    {
        if (webViewUI == null)
        {
            return 0;
        }
        int index = UIAutoAlignRoot.GetMatchAlignIndex();

        int screenHeight = UIAutoAlignRoot.ManualHeights[index];

        Vector3 scale = webViewUI.m_UIData.webView_TitleBack.transform.localScale;
        float backHeight = scale.y;
        // Scale the title background's height by real screen height over the matched design
        // height; e.g. 80 units at 1280 px over 640 gives 160.
        backHeight = Screen.height * backHeight;
        backHeight = backHeight / screenHeight;

        return backHeight;
    }
}
