/*
 * A single lazily created screen whose web panel starts hidden and is hidden again on close, which
 * also returns to the root UI. When the CallBack system switch allows it, its go button closes the
 * screen and then opens the web view screen on a URL built from an ini template and the controlled
 * player's character id.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using IxbeLix;

public class GUIPcUser : GUIBase
{
    private PcUserUIData m_UIData = new PcUserUIData();

    private static GUIPcUser m_Instance = null;

    protected GUIPcUser()
    {
        
    }

    /// <summary>
    /// Built on the first call; the protected constructor leaves this as the only way to get an
    /// instance.
    /// </summary>
    public static GUIPcUser GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new GUIPcUser();
        }

        return m_Instance;
    }

    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);
        m_UIData.webPanel.SetActive(false);
    }

    public override void OnInitMainUIResources()
    {
        m_UIData.webPanel.SetActive(false);
    }

    public override void OnDestroyUI()
    { }

    public override bool OnSystemKeyReturn()
    {
        OnCloseActivity(null);
        return true;
    }

    [MonoToScriptFunAttribute("GUIPcUser.OnCloseActivity")]
    private void OnCloseActivity(MonoToScriptBase pMonoParam)
    {
        m_UIData.webPanel.gameObject.SetActive(false);
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    [MonoToScriptFunAttribute("GUIPcUser.OnClickBtnGo")]
    private void OnClickBtnGo(MonoToScriptBase pMonoParam)
    {
        // When the switch reads false, the button does nothing, not even close.
        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.CallBack, true) == false)
        {
            return;
        }

        OnCloseActivity(null);

        DataLoader recManager = DataLoader.GetInstance();
        string url = StringFormat.Format(
            recManager.GetDefaultIniString("ZenvalorURL", "BackflowURL", string.Empty),
            PlayerControl.GetInstance().GetControlPlayerCharId()
            );
        GUIWebViewNew.GetInstance().ShowMainUI(url);
    }
}
