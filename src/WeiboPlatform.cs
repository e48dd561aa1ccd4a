/*
 * Holds web view margins and a PlatformUserInfo for the platform layer. Init uses m_bInit so that
 * id and image are reset only on the first call, while name is cleared on every call. SetMargin
 * only stores the four edge values passed from PlatformToolsLogicMain.
 */
using Thrift.Collections;
using UnityEngine;

public class WeiboPlatform
{
    private bool m_bLogin;

    private bool m_bInit;

    private static AndroidJavaObject cls_WeiboActivity;

    private int m_Left, m_Top, m_Right, m_Bottom;

    // 用户基本个人信息
    public PlatformUserInfo SelfUserInfo;

    public WeiboPlatform()
    {
    }

    /// <summary>
    /// 若平台开启，则初始化为开启状态
    /// </summary>
    public void Init()
    {
        if (!m_bInit)
        {
            m_bInit = true;
            SelfUserInfo.id = 0;
            SelfUserInfo.image = string.Empty;
        }
		// This line sits outside the m_bInit guard, so a repeated Init still clears the name.
		SelfUserInfo.name = string.Empty;
    }

    /// <summary>
    /// 初始化wbwebactivity界面
    /// </summary>
    private void InitWeiboActivity()
    {
    }

    /// <summary>
    /// jni调用jav层webactivity界面打开
    /// </summary>
    /// <param name="url"></param>
    public void OpenWebUrl(string url)
    {
    }

    /// <summary>
    /// 关闭时向jar发送广播 销毁webactivity活动
    /// </summary>
    public void CloseWebView()
    {
    }

    public void SetMargin(int left, int top, int right, int bottom)
    {
        m_Left = left;
        m_Top = top;
        m_Right = right;
        m_Bottom = bottom;
    }
}
