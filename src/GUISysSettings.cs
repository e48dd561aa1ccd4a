/*
 * Drives the system settings screen. It loads the screen's widgets and shows the saved volume and
 * graphics values, the version text and the ground player count tip. It shows or hides buttons
 * according to server system switches and the build's channel. It listens for system switch
 * updates and SDK user messages between OnInitMainUI and OnDestroyUI, and passes slider values,
 * per-frame updates and visibility to a SysSettingsNormalUI it creates on init. Click handlers
 * open the serial number panel, the SDK user manager, or web pages in GUIWebViewNew.
 */
using UnityEngine;
using System;

public class GUISysSettings : GUIBase 
{
	/// <summary>
	/// Created in OnInitMainUI; the setters and Update below do nothing while it is null.
	/// </summary>
	private SysSettingsNormalUI m_NormalUI = null;

	private GameObject m_Main;
	
	SysSettingsUIData m_UIData = new SysSettingsUIData();

	/// <summary>
	/// Format string for the ground player count label, read once on init.
	/// </summary>
	string mGroundPlayerTip;
	
	public override void OnInitMainUI()
	{
		// Without the root object nothing is built, and no event is registered.
		if( null == m_UIObject )
			return;
		
		m_UIData.Init(m_UIObject);

        Sington<SysHighLvSettingMgr>.Instance.GetSwitchSpriteNameFromUIParam(m_UIData.MainObj);

		m_UIData.SwitchSetting_Active = false;

        // Registered here and removed in OnDestroyUI; it also runs once directly further down,
        // after the labels are set.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

        // Runs once now so the user manager button is correct before any SDK message arrives; the
        // argument is not read.
        handleZenvalorUserNews(false);
        EventMgr.Instance.RegisterEvent(EEventType.SDK_ZENVALOR_HASUSERMSG, handleZenvalorUserNews);

        m_NormalUI = new SysSettingsNormalUI(m_strUIRoot);
        // 打开时显示保存的音量和图形设置
        SetGameVolumeSliderValue(SysSettingsLogic.Instance.SysSettingData.MusicVolume);
        SetGameVolumePercentText(SysSettingsLogic.Instance.SysSettingData.MusicVolume);
        SetEfxVolumeSliderValue(SysSettingsLogic.Instance.SysSettingData.SoundVolume);
        SetEfxVolumePercentText(SysSettingsLogic.Instance.SysSettingData.SoundVolume);
        // Quality is halved for the slider, so a stored quality of 2 shows as 1.0 and a quality of
        // 1 shows as 0.5.
        SetGraphicsSliderValue(SysSettingsLogic.Instance.SysSettingData.GraphicsQuality / 2.0f);

        SwitchSettingsType(ESysSettingsType.Normal);

		m_Main = GameObject.Find(m_strUIRoot + @"/MainUI");

        UILabel ver_label = NGUITools.FindChildComponent<UILabel>(m_UIObject, "MainUI/BaseSettingGroup/NormalPanel/Pic/LabelVersion");
        if( null != ver_label )
        {
            // Builds text of the form "Version <build>.<update data version>;  Base <base CRC
            // version> Update <update CRC version>".
            ver_label.text = "Version " + CommonHeader.PUBLISH_VERSION_BUILD + "." + ConfigUpdate.Instance.GetUpdateDataVersion().ToString()
                + ";  Base " + ConfigUpdate.Instance.GetLocalCRCBaseVersion().ToString() + " Update " + ConfigUpdate.Instance.GetLocalCRCUpdateVersion().ToString();
        }

        SysSettingsLogic.Instance.Init_DefaultIni();

        mGroundPlayerTip = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.SYS_SETTING_GROUND_COUNT_TIP);
        // Puts the saved silhouette value on the slider before the label is worded from the
        // current count.
        m_UIData.GroundPlayerSil_sliderValue = SysSettingsLogic.Instance.SysSettingData.GroundShowCountSil;
        UpdateGroundPlayerSil();

        // Called with null because the handler ignores its argument.
        CheckSystemSwitch(null);

        // SelectTable saves 1 here once the switch tab has been opened, so the tip then stays
        // hidden on later visits.
        if (ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_HighLvSettingTips) == 1)
        {
            m_UIData.HighLvSettingTips_Active = false;
        }
	}

	public void UpdateGroundPlayerSil()
    {
        // Fills the tip's placeholder with the current count from SysSettingsLogic.
        string tipstr = StringFormat.Format(mGroundPlayerTip, SysSettingsLogic.Instance.GroundShowCount());
        m_UIData.GroundPlayerCount_Text = tipstr;
    }

    /// <summary>
    /// Runs on init and on each UpdateSystemSwitch event. The version branch below sets the
    /// customer service button again, so once this method returns, that button's state depends only
    /// on the version check.
    /// </summary>
    void CheckSystemSwitch(object objParam)
    {
        if (ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.CustomerSrevice, false))
        {
            m_UIData.CustomServiceBtn_Active = true;
        }
        else
        {
            m_UIData.CustomServiceBtn_Active = false;
        }

        //序列号入口
        if (ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.PackageCodeAndroid, false))
        {
            m_UIData.SerialNoBtn_Active = true;
        }
        else
        {
            m_UIData.SerialNoBtn_Active = false;
        }

        // The serial number button keeps the state the switch gave it in both branches.
        if (CommonDefines.IsRALVILORVersion())
        {
            m_UIData.BaHaDisBtn_Active = true;
            m_UIData.FBPage_Btn_Active = true;
            m_UIData.CustomServiceBtn_Active = false;
            m_UIData.QuitBtn_Active = false;
            m_UIData.HomePageBtn_Active = true;
        }
        else
        {
            m_UIData.BaHaDisBtn_Active = false;
            m_UIData.FBPage_Btn_Active = false;
            m_UIData.CustomServiceBtn_Active = true;
            m_UIData.QuitBtn_Active = true;
            m_UIData.HomePageBtn_Active = false;
        }

        // Repositions after all the toggles so the grid matches the final set of visible buttons.
        m_UIData.BtnGrid_Reposition();
        
        // 统一读取系统开关设置
        if (!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.SystemSettings, false))
        {
            DynamicUI.GetInstance().ReturnToRootUI();
        }
    }

    private void handleZenvalorUserNews(object tObj)
    {
        if (m_UIData == null)
            return;

        // Android needs both the build flag and the SDK channel string equal to "zenvalor"; iOS
        // shows the button unconditionally below.
        bool isZenvaLorAndroidVersion = CommonDefines.isZenvalorAndroidVersion() && ChannelSdkController.zenvalor_getChannel() == "zenvalor";
        m_UIData.mUserMgrBtn_Active = (isZenvaLorAndroidVersion && ZenvaLorChannelLogic.Instance.IsShowManager());
        if(CommonDefines.IsZENVALORIOSVersion() == true)
        {
            m_UIData.mUserMgrBtn_Active = true;
        }

        // The red point follows IsUserRedPoint on init and on every SDK message.
        m_UIData.mUserManagerTip_Active = ZenvaLorChannelLogic.Instance.IsUserRedPoint;
    }

    public override void OnDestroyUI()
    {
        // Saves the high level options first, then unregisters both handlers before
        // SysSettingsLogic is told the screen closed.
        Sington<SysHighLvSettingMgr>.Instance.SendSaveOptionMessage();

        EventMgr.Instance.UnRegisterEvent(EEventType.SDK_ZENVALOR_HASUSERMSG, handleZenvalorUserNews);

        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

        SysSettingsLogic.Instance.OnCloseSysUI();
    }
    /// <summary>
    /// The back key always goes to the root UI and reports true.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        DynamicUI.GetInstance().ReturnToRootUI();
        return true;
    }

	public override void Update()
	{
		if( null != NormalUI )
		{
			NormalUI.Update();	
		}	
	}

	public SysSettingsNormalUI NormalUI
	{
		get { return m_NormalUI; }
	}

	/// <summary>
	/// Vip hides the normal panel and Normal shows it; About or any other value returns without
	/// touching it.
	/// </summary>
	public void SwitchSettingsType( ESysSettingsType eType )
	{
		bool bShowNormalUI = false;
		
		 switch( eType ) 
		 {
		  case ESysSettingsType.Vip:		break;
		  case ESysSettingsType.Normal:	bShowNormalUI = true; break;
		  case ESysSettingsType.About:
		  default:   return;
		 }

        if (null != m_NormalUI)
            m_NormalUI.Visble(bShowNormalUI);
	}
	
	public void SetGameVolumeSliderValue( float fValue )
	{
        if (null != m_NormalUI)
            m_NormalUI.GameVolumeValue = fValue;
	}
	
	public void SetEfxVolumeSliderValue( float fValue )
	{
        if (null != m_NormalUI)
            m_NormalUI.EfxVolumeValue = fValue;
	}
	
	public void SetGraphicsSliderValue( float fValue )
	{
        if (null != m_NormalUI)
            m_NormalUI.GraphicsSliderValue = fValue;
	}
	
	public void SetGameVolumePercentText( float fValue )
	{
        if (null != m_NormalUI)
            m_NormalUI.GameVolumePercent = fValue;
	}
	
	public void SetEfxVolumePercentText( float fValue )
	{
        if (null != m_NormalUI)
            m_NormalUI.EfxVolumePercent = fValue;
	}
	
	public void ShowGraphicsSettingTip( bool bShow )
	{
        if (null != m_NormalUI)
            m_NormalUI.ShowGraphicsSettingTip(bShow);
	}


	/// <summary>
	/// Does nothing when "MainUI" was not found at init.
	/// </summary>
	public void setVisbleUI(bool bShow)
	{
		if(null == m_Main )
		{
			return;
		}
		m_Main.SetActive(bShow);
	}

    [MonoToScriptFunAttribute("GUISysSettings.OnClickSerialNoAwardBtn")]
    private void OnClickSerialNoAwardBtn(MonoToScriptBase MonoParam)
    {
        PublicUIMgr.Instance.ShowSerialNoPanel();
    }

    [MonoToScriptFunAttribute("GUISysSettings.OnClickUserMgr")]
    private void OnClickUserMgr(MonoToScriptBase MonoParam)
    {
        // Acts only on builds that are both SDK and Zenvalor builds; otherwise the click is
        // ignored.
        if (CommonDefines.IsSDKVersion() == false)
        {
            return;
        }
        if (!CommonDefines.IsZenvalorVersion())
        {
            return;
        }
        ZenvaLorChannelLogic.Instance.OpenManager();
    }


    public void SetTipMessageId(int id)
    {
        m_UIData.TopTipMessageLab_MsgId = id;
    }

    /// <summary>
    /// Hides both tabs first, so at most one of Base and Switch is shown; any other type leaves
    /// both hidden.
    /// </summary>
    public void SelectTable(ESysTopTableType type)
    {
        m_UIData.BaseSetting_Active = false;

        m_UIData.SwitchSetting_Active = false;

        switch (type)
        {
            case ESysTopTableType.Base:
                m_UIData.BaseSetting_Active = true;
                break;
            case ESysTopTableType.Switch:
                {
                    //标记红点
                    ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_HighLvSettingTips, 1);
                    // Tells other listeners, with a null payload, that the red tip state changed.
                    Frame.Instance.DispatchEvent<EventSettingRefreshRedTips>(null);
                    m_UIData.HighLvSettingTips_Active = false;

                    m_UIData.SwitchSetting_Active = true;

                    // Refreshes every high level switch before the grid is repositioned.
                    Sington<SysHighLvSettingMgr>.Instance.InitAllSwitchState(SysHighLvSwitchEvent.allSettingEvent);

                    m_UIData.HighLvSwitchGrid_Reposition();
                }
                break;
        }
    }

    #region === 外部链接 on click Start ===

    [MonoToScriptFunAttribute("GUISysSettings.OnClickFacebookBtn")]
    void OnClickFacebookBtn(MonoToScriptBase monoParam)
    {
        string url = SysSettingsLogic.Instance.GetFacebookHomeUrl();
        OpenURL(url);
    }

    [MonoToScriptFunAttribute("GUISysSettings.OnClickBahaBtn")]
    void OnClickBahaBtn(MonoToScriptBase monoParam)
    {
        string url = SysSettingsLogic.Instance.GetBaHaHomeUrl();
        OpenURL(url);
    }

    [MonoToScriptFunAttribute("GUISysSettings.OnClickHomePage")]
    void OnClickHomePage(MonoToScriptBase monoParam)
    {
        string url = SysSettingsLogic.Instance.GetHomePageUrl();
        OpenURL(url);
    }

    /// <summary>
    /// Every external link opens in GUIWebViewNew's main UI.
    /// </summary>
    private void OpenURL(string url)
    {
        GUIWebViewNew.GetInstance().ShowMainUI(url);
    }

    #endregion === 外部链接 on click End ===
}
