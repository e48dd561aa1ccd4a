/*
 * Drives the client's staged startup. StartLoadData creates the download directories, records a
 * memory baseline, releases anything left from an earlier load and asks ConfigUpdate for the
 * version file. OnConfigLoadDone then starts the first XML pack and OnLoginUIInitDone starts the
 * second. OnFirstTxtDataLoadDone and OnSecondTxtDataLoadDone finish each pack by building UI,
 * fonts and effects, and each stage stores a memory snapshot in MemoryUseCheck. The fields
 * captured in StartLoadData gate the later handlers, so StartLoadData has to run first.
 */
using UnityEngine;
using DataTable;
using System.Collections.Generic;

public class DataManager
{
    /// <summary>
    /// Set in StartLoadData. While it is null, OnFirstTxtDataLoadDone returns before it creates the
    /// public, guide or login UI.
    /// </summary>
    private DynamicUI m_DynamicUI;
    /// <summary>
    /// Stays null when the GameLogic object is not found, and then OnSecondTxtDataLoadDone skips
    /// the touch-effect setup.
    /// </summary>
    private ClientDataLoader m_ClientLoader;

    /// <summary>
    /// Becomes true on the first StartLoadData, so every later call first clears the loaded XML
    /// data, effects and assets before it loads again.
    /// </summary>
    private bool m_bAlreadyLoadData = false;
    private bool m_bWaitLoadXml = false;

	/// <summary>
	/// A single instance created by the static initializer and shared through Instance.
	/// </summary>
	static readonly DataManager s_Instance = new DataManager();
	public static DataManager Instance
	{
		get{ return s_Instance;}
	}
	
	public bool WaitLoadXml
	{
		set{ m_bWaitLoadXml = value;}
		get{ return m_bWaitLoadXml;}
	}

    /// <summary>
    /// Both values stay 0 until CalculateNameBackHeight finds every part it needs in the
    /// player-name UI package.
    /// </summary>
    public float differenceY = 0;
    public float scaleY = 0;
    public void StartLoadData()
	{
        CreateAllDownloadSaveDirectory();
        // Every memory snapshot in this class is the total divided by 1024, so all stages use the
        // same scale.
        MemoryUseCheck.Instance.StartUpMem = PlatformControl.GetTotalMemory() / 1024;
		if (m_bAlreadyLoadData)
		{
			GlobalScriptInstanceMgr.Instance._DataLoader.ClearLoadedXmlData();
            EffectTools.Instance.Clear(true);
            TraditionMode.Instance.ClearCommonEffectUniqueId();
            DynamicLogicMain.Instance.ClearCommonEffectUniqueId();
            AssetInfoMgr.Instance.ReleaseAllAsset();
		}
		m_bAlreadyLoadData =  true;
		m_DynamicUI = DynamicUI.GetInstance();
		
        // Absolute hierarchy path, so the object is found only when it sits at the scene root.
        GameObject objGL = GameObject.Find("/CommonScript/GameLogic");
        if (null != objGL)
        {
            m_ClientLoader = objGL.GetComponent<ClientDataLoader>();
        }

		ChannelSdkController.zenvalor_initEnvSDK("YOUR_APP_ID" , "YOUR_APP_KEY");

		//下载FileVersion.bytes，这个文件下载成功后，主界面dll下载成功就判定为第一次加载完成
		ConfigUpdate.Instance.DownloadVersionFile(true);
	}

    public void OnConfigLoadDone()
    {
        ClientLog.Instance.Log("==> Config Load Done...");
        ConfigUpdate.Instance.bConfigLoadDone = true;

        MemoryUseCheck.Instance.LoadConfigMem = PlatformControl.GetTotalMemory() / 1024;

		LogoLogic.SetLoadindType(ELoadingType.Init);

        GlobalScriptInstanceMgr.Instance._DataLoader.LoadFirstXmlData();
    }

    public void OnLoginUIInitDone()
    {
        MemoryUseCheck.Instance.LoadLoginUIMem = PlatformControl.GetTotalMemory() / 1024;

        PlayWait.Instance.Init();
        MessageBox.Instance.Init();

        CameraTrailLogicMain.Instance.LoadCameraList();
        GlobalScriptInstanceMgr.Instance._DataLoader.LoadSecondXmlData();
    }

	//第一个Xml文件包里的数据加载工作完成
	public void OnFirstTxtDataLoadDone()
	{
        MemoryUseCheck.Instance.LoadFirstXMLMem = PlatformControl.GetTotalMemory() / 1024;

        PlayerControl.GetInstance().LoadNudeBone();
        //出现连接服务器之后AS加载gameinfo时会设置player可以移动
        PlayerMove.GetInstance().EnableOrDisableMove(false, true, true);

        //加载字体
        List<string> szFontNames = DataLoader.GetInstance().GetFontNames();
        // A null or empty font list loads no fonts and is not an error.
        if (szFontNames != null && szFontNames.Count > 0)
        {
            for (int iIndex = 0; iIndex < szFontNames.Count; iIndex++)
            {
                FontAssetMgr.LoadFontAsset(szFontNames[iIndex]);
            }
        }

        // Returns before hiding the logo or opening any login screen when StartLoadData never
        // captured DynamicUI.
        if (m_DynamicUI == null)
        {
            return;
        }

        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PublicUI, GUIBase.EUIShowType.Public);
        FunctionGuideMgr.Instance.OpenNoviceGuideUI();

        //隐藏入场Logo UI
        LogoLogic.Complete = true;
        
        // The music-edit build gets its own login screen, and both branches then add the
        // LOGIN_GAMEINFO child UI.
        if (OpenMusicEdit.IsOpenMusicEditVersion())
        {
            m_DynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.MusicEditLogin, GUIBase.EUIShowType.Main);
        }
        else
        {
            //显示登陆Logo UI
            m_DynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.LOGINMAIN, GUIBase.EUIShowType.Main);
        }
        
        m_DynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.LOGIN_GAMEINFO, GUIBase.EUIShowType.Child);
    }
	//第二个Xml文件包里的数据加载工作完成
    public void OnSecondTxtDataLoadDone()
    {
        MemoryUseCheck.Instance.LoadSecondXMLMem = PlatformControl.GetTotalMemory() / 1024;
        //加载触摸屏时使用的特效
        if (null != m_ClientLoader)
		{
			// If effect list entry 701 is missing, TouchEffectUniqueId keeps its old value but
			// TouchEffFlag is still set.
			EffectList effectData = DataLoader.GetInstance().GetEffectList(701);
			if (effectData != null)
			{
                UICamera.TouchEffectUniqueId = EffectTools.Instance.LoadAsset(effectData.M_szPKGName, (EFFECT_ID)effectData.M_wId, effectData.M_szName, false);
			}
			UICamera.TouchEffFlag = true;
		}

        //初始化公共UI
        if (m_DynamicUI != null && m_DynamicUI.PublicUI != null)
        {
            m_DynamicUI.PublicUI.LoadEff();
        }

        LoadPlayerNameUIPKG();
        m_DynamicUI.OnTxtDataLoadDone();
        PlayerControl.GetInstance().LoadCommonExtData();
		//正常情况下应该在第二个效果加载完成后启动该函数，后台数据加载完毕启动该方法会导致坑爹的闪烁效果。
        if (!CommonDefines.IsTWAndroidVersion() && !CommonDefines.IsHKAndroidVersion())
        {
            CityEditorCtrl.StartUpdatingLocation();
        }
    }

    public void LoadPlayerNameUIPKG()
    {
        // The package name comes from the default ini, and the loaded asset is handed to
        // LoadPlayerNameCallBack.
        string szPlayerNameUIPKG = DataLoader.GetInstance().GetDefaultIniString("CommonRes", "playernameui", "playername_uipkg");
        UIAssetManager.GetInstance().LoadExtUIAsset(szPlayerNameUIPKG, LoadPlayerNameCallBack, null, ParamData.Empty);
    }

    private void LoadPlayerNameCallBack(AssetInfo pInfo, ParamData paramData)
    {
        // A missing asset or object leaves PlayerOverHeadBar.BarUIObject, scaleY and differenceY
        // as they were.
        if (null == pInfo || null == pInfo.ResObject)
        {
            return;
        }

        PlayerOverHeadBar.BarUIObject = pInfo.ResObject;
        CalculateNameBackHeight(pInfo.ResObject);
    }


    /// <summary>
    /// Needs the UI root and all three parts of the bar data; if any is missing, scaleY and
    /// differenceY keep their previous values.
    /// </summary>
    private void CalculateNameBackHeight(GameObject obj)
    {
        GameObject ui_Root;
        ui_Root = GameObject.Find(GUIDefines.UIDefines.UIRootPanelPath);
        if (ui_Root == null)
        {
            return;
        }
        PlayerOverHeadBar_UIData _uiData = new PlayerOverHeadBar_UIData();
        _uiData.Init(obj);
        if (_uiData.player3DGroundRoom != null && _uiData.PlayerNameBackGroundRoom != null && _uiData.PlayerNameGroundRoomSprite != null)
        {
            
            // World Y scale of the 3D ground node times that of the UI root, for example 0.5 ×
            // 0.002 = 0.001.
            this.scaleY = _uiData.player3DGroundRoom.transform.lossyScale.y * ui_Root.transform.lossyScale.y;
            // The pivot's row picks the offset: top rows use localScale.y, middle rows half of it,
            // bottom rows neither, each minus or equal to localPosition.y. With localScale.y 40
            // and localPosition.y 10, this gives 30, 10 and 10.
            switch (_uiData.PlayerNameGroundRoomSprite.pivot)
            {
                case UIWidget.Pivot.TopLeft:
                case UIWidget.Pivot.Top:
                case UIWidget.Pivot.TopRight:
                    this.differenceY = (_uiData.PlayerNameBackGroundRoom.transform.localScale.y - 
                        _uiData.PlayerNameBackGroundRoom.transform.localPosition.y);
                    break;

                case UIWidget.Pivot.Left:
                case UIWidget.Pivot.Center:
                case UIWidget.Pivot.Right:
                    this.differenceY = (_uiData.PlayerNameBackGroundRoom.transform.localScale.y / 2 -
                        _uiData.PlayerNameBackGroundRoom.transform.localPosition.y);
                    break;

                case UIWidget.Pivot.BottomLeft:
                case UIWidget.Pivot.Bottom:
                case UIWidget.Pivot.BottomRight:
                    this.differenceY = (_uiData.PlayerNameBackGroundRoom.transform.localPosition.y);
                    break;
            }
        }
    }



	//启动时建立所有下载目录
	void CreateAllDownloadSaveDirectory()
	{
		FileIO _fileIO = FileIO.Instance;
		string saveDir;
		AssetPath _assetPath = AssetPath.GetInstance();
		
		// The root is created before the per-type directories.
		saveDir = _assetPath.GetAssetDownloadSaveDirectoryRoot();
		_fileIO.CheckOrCreateDirectory(saveDir);
		
		// Makes one directory per asset type below ASSET_MAX and skips ASSET_EXT_UI.
		for(int i=0; i<(int)EAssetType.ASSET_MAX; i++)
		{
            if (i == (int)EAssetType.ASSET_EXT_UI)
            {
                continue;
            }
            saveDir = _assetPath.GetAssetDownloadSaveDirectory((EAssetType)i);
			_fileIO.CheckOrCreateDirectory(saveDir);
		}
	}
}
