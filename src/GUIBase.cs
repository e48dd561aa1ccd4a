/*
 * Base class for one game screen: it loads the screen's assets, builds its 2D and optional 3D
 * object trees, and then tears them down again. CreateUI looks up the screen's asset list and
 * requests loads. InitMainUI is called once per main asset; when the last one arrives it
 * instantiates the objects and queues late initialisation with DynamicUI. InitMainUIAfterStart
 * then runs subclass setup and records the screen in a shared list, newest first. DestroyUI undoes
 * this, either at once or after the longest fade-out. Static scene references, the 3D-camera usage
 * count and the screen list are shared by every instance.
 */
using System.Collections.Generic;
using GUIDefines;
using UnityEngine;

public abstract class GUIBase
{
    /// <summary>
    /// Which kind of screen this is; CreateUI assigns it, and it stays Max until then.
    /// </summary>
    public GUIBase.EUIShowType ShowUIType
    {
        get { return m_eUIShowType; }
        set { m_eUIShowType = value; }
    }

    protected GUIBase.EUIShowType m_eUIShowType = GUIBase.EUIShowType.Max;
    //静态变量
    protected static ClientDataLoader m_ClientLoader;
    protected static GameObject m_UIRootPanel;
    protected static GameObject m_UIRootPanel3D;
    protected static UIAssetManager m_UIAssetManager;
    protected static MusicDanceMain m_MusicDemoMain;
    protected static PlayerControl m_PlayerControl;
    protected static GameObject m_MusicUIParticleRoot;
    protected static GameObject m_3DCamera;
    public static Camera m_2DCamera;
    protected static bool m_bIsInit = false;
    /// <summary>
    /// Number of screens that have requested a 3D main asset. CreateUI raises it, and it drops when
    /// a 3D object is destroyed (immediately or delayed); the 3D camera is turned off once it
    /// reaches zero.
    /// </summary>
    protected static int m_i3DUICount = 0;
    /// <summary>
    /// Screens that have finished InitMainUIAfterStart with a 2D object. Each is inserted at index
    /// 0, so searches reach the most recent screen first; DestroyUI removes it.
    /// </summary>
    private static List<GUIBase> m_UIList = new List<GUIBase>();

    //变量
    protected GameObject m_UIObject;
    protected GameObject m_UIObject3D;
	protected string m_strUIRoot;
	protected string m_strUIRoot3D;
	protected GUIDefines.UI_ASSET_ID m_AssetID = GUIDefines.UI_ASSET_ID.NONE;

    protected bool m_bClosing = false;
    protected UIAssetListTabLine m_UITableData = null;

    /// <summary>
    /// Main assets requested (1, or 2 when there is a 3D main asset) versus main-asset callbacks
    /// received. Common assets are not counted, and both counters are reset to 0 by DestroyUI.
    /// </summary>
    protected int m_nLoadAssetCount = 0;
    protected int m_nLoadedAssetCount = 0;

    private float m_fCreateTime = 0f;
    /// <summary>
    /// Set only when OnInitMainUI has run, so OnDestroyUI and function unregistration are paired
    /// with it.
    /// </summary>
    private bool m_bDoInitUI = false;

    //初始化静态数据
    private void InitData()
    {
        // The static flag makes every later screen skip the scene lookups and reuse the first
        // results.
        if (m_bIsInit)
        {
            return;
        }

        m_bIsInit = true;
        m_UIRootPanel = GameObject.Find(UIDefines.UIRootPanelPath);
        m_UIRootPanel3D = GameObject.Find(UIDefines.UIRootPanelPath3D);

        //init Client Data
        m_UIAssetManager = UIAssetManager.GetInstance();
        m_PlayerControl = PlayerControl.GetInstance();
        m_MusicDemoMain = MusicDanceMain.GetInstance();

        GameObject pScriptLogicObject = GameObject.Find("/CommonScript/GameLogic");
        if (null != pScriptLogicObject)
        {
            m_ClientLoader = pScriptLogicObject.GetComponent<ClientDataLoader>();
        }

        m_MusicUIParticleRoot = GameObject.Find("/UI Root (2D)/UICamera/Anchor/UIRootPanel/MusicUIParticleRoot");

        m_3DCamera = GameObject.Find("/UI Root (2D)/UICamera3D");
        m_2DCamera = GameObject.Find("/UI Root (2D)/UICamera").GetComponent<Camera>();
        
        // The 3D camera starts disabled and is enabled only when a screen asks for a 3D asset.
        m_i3DUICount = 0;
        //default is false.
        Enable3DCamera(false);
    }

    public static GameObject Get2DUIRootObject()
    {
        return m_UIRootPanel;
    }

    public static Transform Get2DUIRootTrans()
    {
        return (null != m_UIRootPanel ? m_UIRootPanel.transform : null);
    }
    
    //UI是否被创建过
    public bool IsCreate()
    {
		return ( null != m_UIObject || null != m_UIObject3D );
    }

    //UI是否被加载完成
    public bool IsLoaded()
    {
        // With both counters at 0 (before CreateUI or after DestroyUI) this reports true.
        if (m_nLoadedAssetCount >= m_nLoadAssetCount)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    //UI是否被显示
    public bool IsShow()
    {
        if (null == m_UIObject)
        {
            return false;
        }
        else
        {
            // Only the 2D object decides visibility, so a screen with only a 3D object reports not
            // shown.
            return m_UIObject.activeSelf;
        }
    }
    //UI是否被加载完成且显示
    public bool IsActive()
    {
        return (IsLoaded() && IsShow());
    }
    //是否存在UI对象
    public bool IsHaveUIObject()
    {
		return ( null != GetUIObject() );
	}
    //获取UI对象
    public GameObject GetUIObject()
    {
        return m_UIObject;
    }
    //获取3DUI对象
    public GameObject GetUIObject3D()
    {
        return m_UIObject3D;
    }

    protected GameObject GetChildObject(Transform Parent, string szName)
    {
        if (null == Parent)
        {
            return null;
        }

        return NGUITools.FindChild(Parent.gameObject, szName);
    }

    /*创建UI的可视结点
     id UI资源ID
     eShowType UI显示类型
     param 自定义的参数*/
    public void CreateUI(GUIDefines.UI_ASSET_ID id, EUIShowType eShowType, ParamData param)
    {
        // A screen whose 2D or 3D object still exists is not recreated; after DestroyUI nulls
        // both, it can be created again.
        if (IsCreate())
        {
            return;
        }

        // These are stored before the loader check below, so they keep their new values even if
        // creation stops there.
        m_eUIShowType = eShowType;
        m_AssetID = id;

        InitData();
        if (null == m_ClientLoader || null == m_UIAssetManager)
        {
            return;
        }

        DynamicUI.GetInstance().CheckRootUIStateChange(id);
        m_fCreateTime = Time.realtimeSinceStartup;

        // This asset ID does not come from the client asset table: a table line is built in place,
        // with its main asset name supplied by AssistLogicMain.
        if (id == GUIDefines.UI_ASSET_ID.ASSIST_DETAIL)
        {
            m_UITableData = new UIAssetListTabLine();
            m_UITableData.M_szMainUIName = AssistLogicMain.GetInstance().GetAssistIdPKG();
            m_UITableData.M_iId = (int)id;
        }
        else
        {
            m_UITableData = m_ClientLoader.GetUIAssetListData(id);
        }

        // A missing line or an ID of -1 means the table has no entry, so nothing is loaded.
        if (null == m_UITableData || m_UITableData.M_iId == -1)
        {
            return;
        }

        // The caller's param is overwritten with the asset ID before being passed to every
        // LoadAsset call.
        param.iParam = (int)id;
        if (!string.IsNullOrEmpty(m_UITableData.M_szMainUIName))
        {
            TXMTAStatControl.Instance.TrackPageViewBegin(m_UITableData.M_szMainUIName);
        }

        if (null != m_UITableData.M_szCommonUIName && m_UITableData.M_szCommonUIName.Count > 0)
        {
            for (int i = 0; i < m_UITableData.M_szCommonUIName.Count; ++i)
            {
                // Common assets are loaded with flag 1 and are not counted in m_nLoadAssetCount,
                // so InitMainUI does not wait for them.
                m_UIAssetManager.LoadAsset(m_UITableData.M_szCommonUIName[i], 1, param);
            }
        }

        // Example: main and 3D names both set gives a count of 2. InitMainUI then instantiates
        // only on its second call.
        m_nLoadAssetCount = 1;
        m_UIAssetManager.LoadAsset(m_UITableData.M_szMainUIName, 0, param);

        // A name one character long is treated like an empty one, as in DestroyMainAsset3D.
        if (!string.IsNullOrEmpty(m_UITableData.M_szMainUIName3d) && m_UITableData.M_szMainUIName3d.Length > 1)
        {
            ++m_nLoadAssetCount;
            m_UIAssetManager.LoadAsset(m_UITableData.M_szMainUIName3d, 0, param);

            // The shared 3D count is raised here, when the asset is requested, and not when the 3D
            // object is built.
            ++m_i3DUICount;
            Enable3DCamera(true);
        }

        // The return value of the hook is not used.
        OnPreLoadUI(m_UITableData.M_szMainUIName);
    }

    private void Enable3DCamera(bool bEnable)
    {
        if (null == m_3DCamera)
        {
            return;
        }

        m_3DCamera.SetActive(bEnable);
    }

    /// <summary>
    /// Activates or deactivates each object separately; a missing object is skipped.
    /// </summary>
    public void ShowUIObject(bool bMainUI, bool bMainUI3D)
    {
        if (null != m_UIObject)
        {
            m_UIObject.SetActive(bMainUI);
        }

        if (m_UIObject3D)
        {
            m_UIObject3D.SetActive(bMainUI3D);
        }
    }

    //显示隐藏界面
    public void MoveUIObjectOutScreen(bool bMoveOut)
    {
        //2D.
        if (null != m_UIObject)
        {
            // Hides by moving the object up to y = 3000 in local space while leaving it active.
            // Bringing it back sets y to 0, not to its earlier y; x and z are kept.
            Vector3 vLocalPos = m_UIObject.transform.localPosition;
            if (bMoveOut)
            {
                vLocalPos.y = 3000.0f;
            }
            else
            {
                vLocalPos.y = 0.0f;
            }
            m_UIObject.transform.localPosition = vLocalPos;
        }

        //3D UI.
        if (m_UIObject3D)
        {
            Vector3 vLocalPos3D = m_UIObject3D.transform.localPosition;
            if (bMoveOut)
            {
                vLocalPos3D.y = 3000.0f;
            }
            else
            {
                vLocalPos3D.y = 0.0f;
            }
            m_UIObject3D.transform.localPosition = vLocalPos3D;
        }
    }

    //显示隐藏按钮消息
    public void VisbelButtonMsg(bool bEnable)
    {
        if (null == m_UIObject)
        {
            return;
        }

        //  递归获取
        NGUITools.EnableButtonMsgRecursion(m_UIObject, bEnable);
    }

    /// <summary>
    /// Accumulates local positions from Obj upward, parent by parent, until reaching the object
    /// whose name equals the 2D root's name. It then adds that object's local position. Matching is
    /// by name, not by reference.
    /// </summary>
    public Vector3 GetFinalUIPostion(GameObject Obj)
    {
        Vector3 vPos = Vector3.zero;
        if(null == Obj) 
            return Vector3.zero;
        if (null == m_UIObject)
            return Vector3.zero;

        // When Obj is the root itself, only its own local position is returned.
        if (Obj.name == m_UIObject.name)
        {
            return Obj.transform.localPosition;
        }

        GameObject parentObj = Obj;
        vPos = parentObj.transform.localPosition;
        while (parentObj.name != m_UIObject.name)
        {
            vPos += parentObj.transform.parent.transform.localPosition;
            parentObj = parentObj.transform.parent.gameObject;
        }
        vPos += parentObj.transform.localPosition;
        return vPos;
    }

    /// <summary>
    /// Multiplies local scales per axis from Obj up to the object named like the 2D root. It then
    /// multiplies by that root's parent's scale (the root panel after InitMainUI2D). Example: Obj
    /// 0.5, parent 2, parent 1 gives 1.0 on that axis.
    /// </summary>
    public Vector3 GetFinalUIScale(GameObject Obj)
    {
        Vector3 vScale = Vector3.zero;
        GameObject parentObj = Obj;
        if (null == Obj)
            return Vector3.zero;
        if (null == m_UIObject)
            return Vector3.zero;

        if (Obj.name == m_UIObject.name)
        {
            return Obj.transform.localScale;
        }

        vScale = parentObj.transform.localScale;
        while (parentObj.name != m_UIObject.name)
        {
            vScale.x *= parentObj.transform.parent.transform.localScale.x;
            vScale.y *= parentObj.transform.parent.transform.localScale.y;
            vScale.z *= parentObj.transform.parent.transform.localScale.z;
            parentObj = parentObj.transform.parent.gameObject;
        }
        vScale.x *= parentObj.transform.parent.transform.localScale.x;
        vScale.y *= parentObj.transform.parent.transform.localScale.y;
        vScale.z *= parentObj.transform.parent.transform.localScale.z;
        return vScale;
    }

    public void InitMainUI(string strAssetName, BaseLoadParam pLoadParam)
    {
		string szUIRoot3D = string.Empty;
		// Called once per main-asset load, so each call counts one more loaded asset.
		++m_nLoadedAssetCount;
		if ( IsLoaded() )
		{
			// The name passed to DynamicUI is the 2D main name when its asset info exists.
			// Otherwise it is the 3D name.
			szUIRoot3D = string.Empty;
			if(null != m_UITableData && null != m_UIAssetManager && !string.IsNullOrEmpty(m_UITableData.M_szMainUIName))
			{
				AssetInfo AInfo = AssetInfoMgr.Instance.FindAssetInfo(m_UITableData.M_szMainUIName);
				if (null != AInfo)
				{
					szUIRoot3D = m_UITableData.M_szMainUIName;
						InitMainUI2D(AInfo);
				}
			}

			if ( null != m_UITableData && null != m_UIAssetManager && !string.IsNullOrEmpty(m_UITableData.M_szMainUIName3d) )
			{
				AssetInfo AInfo3D = AssetInfoMgr.Instance.FindAssetInfo( m_UITableData.M_szMainUIName3d );
				if( AInfo3D != null )
				{
					if (string.IsNullOrEmpty(szUIRoot3D))
					{
						szUIRoot3D = m_UITableData.M_szMainUIName3d;
					}
					InitMainUI3D( AInfo3D );
				}
			}
            ClientLog.Instance.LogEx("InitMainUI : " + (string.IsNullOrEmpty(strAssetName) ? string.Empty : strAssetName));
			// The 2D object is handed over when present; otherwise the 3D object is.
			DynamicUI.GetInstance().AddUIForLateInit(this, null != m_UIObject ? m_UIObject : m_UIObject3D, pLoadParam, szUIRoot3D);
		}
        else
        {
            if (null != pLoadParam)
            {
                // While assets are still outstanding, the load parameter is handled right away
                // instead of waiting for late initialisation.
                pLoadParam.Handle();
            }
        }
    }

    //界面加载完毕时，重新设定位置
    public void InitMainUIAfterStart(BaseLoadParam pLoadParam)
    {
        ClientLog.Instance.LogEx("CreateUI Need Time : " + (Time.realtimeSinceStartup - m_fCreateTime).ToString());

        if (null != m_UIObject)
        {
            // The 2D object must exist for subclass initialisation, function registration and
            // entry into the shared list. A 3D-only screen skips all three.
            m_bDoInitUI = true;
            MonoToScriptFunAttribute.RegisterFunctions(this);
            OnInitMainUI();
            // Inserted at the front so FindCtrlInUIList checks this newest screen first.
            m_UIList.Insert(0, this);
        }
        DynamicUI.GetInstance().FocusUI(true);

        NoviceGuideMgr.instance.OnUIInited(m_AssetID);
        NewModuleMgr.instance.CheckUICreate(m_AssetID);

        // A new screen may contain or cover a "TopSystemInfo" control, so its position is
        // recomputed.
        CheckCtrlPos();
        
        if( null != m_UIObject )
        {
            AssistHelperEvent HelpEvent = m_UIObject.GetComponentInChildren<AssistHelperEvent>();
            if (null != HelpEvent)
            {
                // Pushes this screen's help ID; DestroyUI expects to pop the same ID from the top
                // of the stack.
                PublicUIMgr.Instance.PushHelpIdStack(HelpEvent.nHelpId); 
            }
        }

        //init their might level up operation
        LevelUpLogic.Instance.DealLevlUpOperation(m_strUIRoot);

        if (null != pLoadParam)
        {
            // The load parameter is handled after all setup, but before the fade-in message goes
            // out.
            pLoadParam.Handle();
        }

        SendFadeInMessage();
    }

    public void InitMainUIResources()
    {
        if (!IsCreate())
        {
            return;
        }

        OnInitMainUIResources();
    }

    public void SendFadeInMessage()
    {
        // Every object in both trees receives the same delay from DynamicUI; objects without a
        // handler are ignored because of DontRequireReceiver.
        float fMaxDelayTime = 0;

        fMaxDelayTime = DynamicUI.GetInstance().GetMaxDelayTime();

        if (null != m_UIObject)
        {
            m_UIObject.BroadcastMessage("OnFadeInMessage", fMaxDelayTime, SendMessageOptions.DontRequireReceiver);
        }
        
        if (null != m_UIObject3D)
        {
            m_UIObject3D.BroadcastMessage("OnFadeInMessage", fMaxDelayTime, SendMessageOptions.DontRequireReceiver);

        }
    }


	public string getRootUI()
	{
		return m_strUIRoot; 
	}

    public string GetRootUI3D()
    {
        return m_strUIRoot3D;
    }

    private void InitMainUI2D( AssetInfo pInfo )
    {
        // The prefab is instantiated only once; a repeated call just reparents and repositions the
        // existing object.
        if (null == m_UIObject)
        {
            if (null != pInfo && null!= pInfo.ResObject)
            {
                m_UIObject = Object.Instantiate(pInfo.ResObject) as GameObject;
            }  

        }

        if( null != m_UIObject && null != m_UIRootPanel)
        {
            Vector3 localpos = m_UIObject.transform.localPosition;
            // After reparenting under the root panel, x and y are zeroed and the prefab's z is
            // kept. Scale is forced to one.
            m_UIObject.transform.parent = m_UIRootPanel.transform;
            m_UIObject.transform.localPosition = new Vector3(0f, 0f, localpos.z);
            m_UIObject.transform.localScale = Vector3.one;
            
            // Stores the hierarchy path of the instance, which LevelUpLogic receives in
            // InitMainUIAfterStart.
            m_strUIRoot = UIDefines.UIHierarchyPath + m_UIObject.name;
        }
    }

    private void InitMainUI3D(AssetInfo pInfo)
    {
        if (null == m_UIObject3D)
        {
            if(null != pInfo && null != pInfo.ResObject) 
            {
                m_UIObject3D = GameObject.Instantiate(pInfo.ResObject) as GameObject;
            }
        }

        // Same as the 2D path, but under the 3D root panel and 3D path prefix.
        if( null != m_UIObject3D && null != m_UIRootPanel3D )
        {
            Vector3 localpos = m_UIObject3D.transform.localPosition;
            m_UIObject3D.transform.parent = m_UIRootPanel3D.transform;
            m_UIObject3D.transform.localPosition = new Vector3(0f, 0f, localpos.z);
            m_UIObject3D.transform.localScale = Vector3.one;

            m_strUIRoot3D = UIDefines.UIHierarchyPath3D + m_UIObject3D.name;
        }
    }

    private void CheckCtrlPos()
    {
        CheckSystemInfoPos();
    }

    public void CheckSystemInfoPos()
    {
        // Uses the non-recursive search, so only direct lookup under each shown screen's 2D object
        // is done. The first visible screen in the list that has such a control wins.
        Transform CtrlTrans = FindCtrlInUIList("TopSystemInfo");

        // An inactive or missing control resets the notice position instead of keeping the last
        // one.
        if (null != CtrlTrans && CtrlTrans.gameObject.activeSelf)
        {
            TopSystemNoticeMgr.Instance.SetSysInfoPos(CtrlTrans.position);
        }
        else
        {
            TopSystemNoticeMgr.Instance.ResetSysInfoPos();
        }
    }

    public Transform FindCtrlInUIList(string szCtrlName, bool bRecursively = false, bool bActive = false)
    {
        for(var i=0; i<m_UIList.Count; ++i)
        {
            GUIBase pBase = m_UIList[i];
            // Screens that are null, have no 2D object or are hidden are skipped.
            if(null == pBase || null == pBase.GetUIObject() || !pBase.IsShow())
                continue;

            // bActive only matters for the recursive search; the direct search ignores it.
            if (bRecursively)
            {
                GameObject pCtrlObj = NGUITools.FindChildRecursively(pBase.GetUIObject(), szCtrlName, bActive);
                if (null != pCtrlObj)
                {
                    return pCtrlObj.transform;
                }
            }
            else
            {
                GameObject pCtrlObj = NGUITools.FindChild(pBase.GetUIObject(), szCtrlName);
                if (null != pCtrlObj)
                {
                    return pCtrlObj.transform;
                }
            }

        }

        return null;
    }

    protected void DestroyAsset(UIAssetListTabLine UITableData, bool bUnloadAllObject)
    {
        if (null == UITableData)
        {
            return;
        }

        // Deletion order: every non-empty common asset, then the 3D main asset, then the 2D main
        // asset.
        if (null != UITableData.M_szCommonUIName)
        {
            if (null != m_UIAssetManager)
            {
                for (int i = 0; i < UITableData.M_szCommonUIName.Count; ++i)
                {
                    if (string.IsNullOrEmpty(UITableData.M_szCommonUIName[i]))
                    {
                        continue;
                    }

                    m_UIAssetManager.DeleteAsset(UITableData.M_szCommonUIName[i], bUnloadAllObject);
                }
            }
        }

        DestroyMainAsset3D(UITableData, bUnloadAllObject);
        DestroyMainAsset(UITableData, bUnloadAllObject);
    }

    protected void DestroyMainAsset(UIAssetListTabLine UITableData, bool bUnloadAllObject)
    {
        if (null == UITableData)
        {
            return;
        }
        // The same length rule as CreateUI's 3D check applies, so one-character names are not
        // deleted.
        if (!string.IsNullOrEmpty(UITableData.M_szMainUIName) && UITableData.M_szMainUIName.Length > 1)
        {
            m_UIAssetManager.DeleteAsset(UITableData.M_szMainUIName, bUnloadAllObject);
        }
    }

    protected void DestroyMainAsset3D(UIAssetListTabLine UITableData, bool bUnloadAllObject)
    {
        if (null == UITableData)
        {
            return;
        }
        if (!string.IsNullOrEmpty(UITableData.M_szMainUIName3d) && UITableData.M_szMainUIName3d.Length > 1)
        {
            m_UIAssetManager.DeleteAsset(UITableData.M_szMainUIName3d, bUnloadAllObject);
        }
    }

    public void DestroyUI()
    {
        // Closes the page-view tracking that CreateUI opened for the same main name.
        if (null != m_UITableData && !string.IsNullOrEmpty(m_UITableData.M_szMainUIName))
        {
            TXMTAStatControl.Instance.TrackPageViewEnd(m_UITableData.M_szMainUIName);
        }

        if (null != m_UIObject)
        {
            AssistHelperEvent HelpEvent = m_UIObject.GetComponentInChildren<AssistHelperEvent>();
            if (null != HelpEvent)
            {
                // Expects the stack's top to be the ID this screen pushed. A mismatch is logged
                // but the top is still popped, while an empty stack is only logged.
                if (PublicUIMgr.Instance.GetHelpIdStackCount() == 0)
                {
                    ClientLog.Instance.LogError("Error: Help Id Push But Count Error , UI = " + m_AssetID.ToString());
                }
                else
                {
                    int nHelpId = PublicUIMgr.Instance.PeekHelpIdStack();
                    if (nHelpId != HelpEvent.nHelpId)
                    {
                        ClientLog.Instance.LogError("Error: Destroy UI Help Id Not Last Open Id...");
                    }

                    PublicUIMgr.Instance.PopHelpIdStack();
                }
            }
        }

        // Dummies under inactive children are included too, since the component search passes
        // true.
        RemovePlayerAvatarBodyCtrl();
        FunctionGuideMgr.Instance.OnDestoryUI((int)m_AssetID);

        if (m_bDoInitUI)
        {
            m_bDoInitUI = false;
            OnDestroyUI();
            MonoToScriptFunAttribute.UnregisterFunctions(this);
        }

        // Removal comes before CheckCtrlPos, so this screen's control no longer affects the notice
        // position.
        m_UIList.Remove(this);
        CheckCtrlPos();

        float fDelayDestroyTime = GetDelayDestroyTime();
        if (fDelayDestroyTime > 0.0f)
        {
            // The current objects and table line are handed to DynamicUI, and the fields are
            // nulled right after, so this instance may be created again while the old objects
            // fade. The handed-over objects are later destroyed through DoDestroyDelayUI.
            DynamicUI.GetInstance().AddDelayDestroyUI(fDelayDestroyTime, this, m_UIObject, m_UIObject3D, m_UITableData);
        }
        else
        {
            OnDestroyUIObject();

            if (null != m_UIObject)
            {
                Object.DestroyImmediate(m_UIObject);
            }

            if (null != m_UIObject3D)
            {
                Object.DestroyImmediate(m_UIObject3D);

                // Pairs with the increment in CreateUI. The shared camera turns off only when no
                // 3D screen remains.
                --m_i3DUICount;
                if (m_i3DUICount <= 0)
                {
                    Enable3DCamera(false);
                }
            }

            if (null != m_UITableData)
            {
                DestroyAsset(m_UITableData, true);
            }
        }
        
        m_UIObject3D = null;
        m_UIObject = null;
        m_UITableData = null;
        // Both counters return to 0, so IsLoaded reports true again until the next CreateUI.
        m_nLoadAssetCount = 0;
        m_nLoadedAssetCount = 0;
    }

    private void RemovePlayerAvatarBodyCtrl()
    {
        if (null == m_UIObject)
        {
            return;
        }

        int i = 0;
        int nLength = 0;

        // Passing true includes inactive children, so hidden avatar controls are cleaned up as
        // well.
        PlayerAvatarBodyCtrl[] playerAvatarBodyCtrlArr = m_UIObject.GetComponentsInChildren<PlayerAvatarBodyCtrl>(true);
        if (null != playerAvatarBodyCtrlArr && playerAvatarBodyCtrlArr.Length > 0)
        {
            i = 0;
            nLength = playerAvatarBodyCtrlArr.Length;
            for (; i < nLength; ++i)
            {
                PlayerAvatarBodyCtrl playerAvatarBodyCtrl = playerAvatarBodyCtrlArr[i];
                if (playerAvatarBodyCtrl != null)
                {
                    playerAvatarBodyCtrl.DestroyPlayerDummy();
                }
            }
        }

        PlayerAvatarBodyDoubleCtrl[] playerAvatarBodyDoubleCtrlArr = m_UIObject.GetComponentsInChildren<PlayerAvatarBodyDoubleCtrl>(true);
        if (null != playerAvatarBodyDoubleCtrlArr && playerAvatarBodyDoubleCtrlArr.Length > 0)
        {
            i = 0;
            nLength = playerAvatarBodyDoubleCtrlArr.Length;
            for (; i < nLength; ++i)
            {
                PlayerAvatarBodyDoubleCtrl playerAvatarBodyDoubleCtrl = playerAvatarBodyDoubleCtrlArr[i];
                if (playerAvatarBodyDoubleCtrl != null)
                {
                    playerAvatarBodyDoubleCtrl.DestroyAllPlayerDummy();
                }
            }
        }
    }

    private float GetDelayDestroyTime()
    {
        float fDelayDestroyTime = 0;

        if (null != m_UIObject)
        {
            // This search leaves out inactive children, so only active fade controls count toward
            // the delay.
            UIFadeInOutControl[] uifiocArr = m_UIObject.GetComponentsInChildren<UIFadeInOutControl>();
            if (null != uifiocArr)
            {
                for (int i = 0; i < uifiocArr.Length; ++i)
                {
                    fDelayDestroyTime = Mathf.Max(uifiocArr[i].GetFadeOutTime(), fDelayDestroyTime);
                }
            }
        }

        if (null != m_UIObject3D)
        {
            UIFadeInOutControl[] uifiocArr = m_UIObject3D.GetComponentsInChildren<UIFadeInOutControl>();
            if (null != uifiocArr)
            {
                for (int i = 0; i < uifiocArr.Length; ++i)
                {
                    fDelayDestroyTime = Mathf.Max(uifiocArr[i].GetFadeOutTime(), fDelayDestroyTime);
                }
            }
        }

        // Takes the longest fade-out across both trees, capped at 10 seconds. Example: fades 0.3
        // and 0.5 give 0.5, and a 12 second fade gives 10. With no fade controls the result is 0
        // and destruction is immediate.
        fDelayDestroyTime = Mathf.Min(10.0f, fDelayDestroyTime);

        return fDelayDestroyTime;
    }

    public void DoDestroyDelayUI(GameObject UIObj, GameObject UIObj3D, UIAssetListTabLine TableData)
    {
        // Works on the objects and table line passed in, not on the fields, which DestroyUI has
        // already cleared.
        OnDestroyUIObject();

        if (null != UIObj)
        {
            Object.DestroyImmediate(UIObj);
        }

        if (null != UIObj3D)
        {
            Object.DestroyImmediate(UIObj3D);

            --m_i3DUICount;
            if (m_i3DUICount <= 0)
            {
                Enable3DCamera(false);
            }
        }

        DestroyAsset(TableData, true);
    }

    public virtual void Update()
    { }

    public virtual void OnInitMainUIResources()
    { }

    public virtual void OnDestroyUIObject()
    { }

    public virtual bool OnSystemKeyReturn()
    {
        return false;
    }

    public abstract void OnDestroyUI();

    public abstract void OnInitMainUI();

    /// <summary>
    /// Called at the end of CreateUI with the main asset name, before any asset has necessarily
    /// loaded.
    /// </summary>
    public virtual int OnPreLoadUI(string strAsset)
    {
        return 0;
    }

    public virtual void OnFocus(object obj)
    { }

    /// <summary>
    /// The notice position is rechecked before the subclass reacts to focus.
    /// </summary>
    public virtual void OnGUIFocus(object obj)
    {
        CheckCtrlPos();
        OnFocus(obj); 
    }

    /// <summary>
    /// The default puts the background at z = 20000 in front of nothing else; subclasses may
    /// override it.
    /// </summary>
    public virtual Vector3 showBackgroundPos
    {
        get
        {
            return new Vector3(0f, 0f, 20000f);
        }
    }

    /// <summary>
    /// Looks up a scene object by path and returns null when it is absent, without touching any
    /// screen's fields.
    /// </summary>
    public static T GetComponent<T>(string strPath) where T : Component
    {
        GameObject pWidgetRoot = GameObject.Find(strPath);
        if (null == pWidgetRoot)
        {
            return null;
        }

        T retComponent = pWidgetRoot.GetComponent<T>();
        return retComponent;
    }


    // Tweens every widget under Obj (Obj's own included) from its present colour to toColor,
    // once, starting after fDelay seconds.
    protected void TweenColorRecursion(GameObject Obj, float fDuration, Color toColor)
    {
        // Passes a delay of zero to the four-argument overload, so tweens start at once.
        TweenColorRecursion(Obj, fDuration, 0f, toColor);
    }

    protected void TweenColorRecursion(GameObject Obj, float fDuration, float fDelay, Color toColor)
    {
        foreach (UIWidget widget in Obj.GetComponentsInChildren<UIWidget>())
        {
            // Each tween starts from the widget's own current colour, so widgets with different
            // colours converge on toColor.
            TweenColor tween = TweenColor.Begin(widget.gameObject, fDuration, fDelay, widget.color, toColor);
            tween.style = UITweener.Style.Once;
        }
    }

    protected void TweenColorRecursion(GameObject Obj, float fDuration, Color fromColor, Color toColor)
    {
        // Starts every widget from the same fromColor instead of its current colour, and plays
        // once.
        TweenColorRecursionStyle(Obj, fDuration, fromColor, toColor, UITweener.Style.Once);
    }

    // As above from fromColor to toColor, run in eStyle (Once, Loop or PingPong).
    protected void TweenColorRecursionStyle(GameObject Obj, float fDuration, Color fromColor, Color toColor, UITweener.Style eStyle)
    {
        foreach (UIWidget widget in Obj.GetComponentsInChildren<UIWidget>())
        {
            TweenColor tween = TweenColor.Begin(widget.gameObject, fDuration, fromColor, toColor, false);
            tween.style = eStyle;
        }
    }
    
    /// <summary>
    /// Has no members of its own; it only provides a BaseLoadParam type for preloading.
    /// </summary>
    public class PreLoadParam : BaseLoadParam
    {
    }

    public enum EUIShowType
    {
        Main = 0,
        PopMain = 1,
        PopChild = 2,
        Athletics = 3,
        Public = 4,
        Loading = 5,
        Child = 6,
        Dock = 7,
        Tutorial = 8,
        /// <summary>
        /// Max also serves as the "not yet set" value of m_eUIShowType.
        /// </summary>
        Max = 9,
    }
};
