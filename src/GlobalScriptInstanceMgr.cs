/*
 * Keeps one shared instance that caches components found on fixed scene objects: network, login,
 * data loader, picture uploader tools, UI root, UI camera and UI settings. Init looks each object
 * up with GameObject.Find and then calls ReloadUISetting. Until Init has run, the getters return
 * null. The player-model lookups are passed on to DynamicUI's PublicUI.PlayerPos.
 */
using UnityEngine;

/// <summary>
/// Plain singleton, not a MonoBehaviour. Init fills the references once the scene stands; the
/// getters only return them.
/// </summary>
[ExecuteInEditMode]
public class GlobalScriptInstanceMgr
{
    /// <summary>
    /// Each field stays null until Init finds its object and component. If a later Init or
    /// ReloadUISetting cannot find an object, the earlier reference stays in place instead of being
    /// cleared.
    /// </summary>
    private ClientNetwork m_ClientNetwork;
    private ClientDataLoader m_ClientLoader;
    private ClientLogin m_ClientLogin;
    private Camera m_UI2dCamera;
    private UIRoot m_UIRoot;

    private UserPicUploaderTools m_UserPicUploaderTools;
    private UIAutoAlignRoot m_UIAutoAlignRoot;

    private UICamera m_UICameraScript;
    private GlobalUIParams m_GlobalUIParams;

    /// <summary>
    /// The static initializer creates this object, so every caller of Instance shares it and its
    /// cached references.
    /// </summary>
    private static readonly GlobalScriptInstanceMgr s_Instance = new GlobalScriptInstanceMgr();
    public static GlobalScriptInstanceMgr Instance
    {
        get { return s_Instance; }
    }
    /// <summary>
    ///获取设置模块Vip人物
    /// </summary>
    public Transform GetVipSettingsPlayerUIPlayerTrans(int bSex)
    {
        // PublicUI and PlayerPos are checked before use, so this lookup and the others like it
        // return null instead of throwing while the public UI or its player positions are absent.
        if (DynamicUI.GetInstance().PublicUI == null || DynamicUI.GetInstance().PublicUI.PlayerPos == null)
            return null;

        return DynamicUI.GetInstance().PublicUI.PlayerPos.GetVipSettingsPlayerUIPlayerTrans(bSex);
    }

    public GameObject GetOtherUIPlayerTrans(int bSex)
    {
        if (DynamicUI.GetInstance().PublicUI == null || DynamicUI.GetInstance().PublicUI.PlayerPos == null)
            return null;

        return DynamicUI.GetInstance().PublicUI.PlayerPos.GetOtherUIPlayerTrans(bSex);
    }

    public GameObject GetOtherUIMultiPlayerTrans(int bSex, int index)
    {
        if (DynamicUI.GetInstance().PublicUI == null || DynamicUI.GetInstance().PublicUI.PlayerPos == null)
            return null;

        return DynamicUI.GetInstance().PublicUI.PlayerPos.GetOtherUIMultiPlayerTrans(bSex, index);
    }
    /// <summary>
    /// 需要在排行榜UI里生成角色，OtherUI专用
    /// </summary>
    /// <param name="bSex">性别</param>
    public Transform OtherUIPlayerTrans(int bSex)
    {
        if (DynamicUI.GetInstance().PublicUI == null || DynamicUI.GetInstance().PublicUI.PlayerPos == null)
            return null;

        return DynamicUI.GetInstance().PublicUI.PlayerPos.OtherUIPlayerTrans(bSex);
    }
    /// <summary>
    /// 获取新手引导UI玩家transform
    /// </summary>
    public GameObject GetTutorialUIPlayerTrans(int bSex)
    {

        if (DynamicUI.GetInstance().PublicUI == null || DynamicUI.GetInstance().PublicUI.PlayerPos == null)
            return null;

        return DynamicUI.GetInstance().PublicUI.PlayerPos.GetTutorialUIPlayerTrans(bSex);
    }

    public UICamera _UICameraScript
    {
        get { return m_UICameraScript; }
    }

    public GlobalUIParams UISetting
    {
        get { return m_GlobalUIParams; }
    }

    /// <summary>
    /// Fills the references from the scene's objects, found by their paths as ReloadUISetting does.
    /// </summary>
    public void Init()
    {
        // The leading slash makes Find follow this exact path from a root object. ClientNetwork
        // and ClientLogin are both read from the same object, and either is null if that component
        // is missing.
        GameObject goTmp = GameObject.Find("/CommonScript/ClientNetwork");
        if (null != goTmp)
        {
            m_ClientNetwork = goTmp.GetComponent<ClientNetwork>();
            m_ClientLogin = goTmp.GetComponent<ClientLogin>();
        }
        goTmp = GameObject.Find("/CommonScript/GameLogic");
        if (null != goTmp)
        {
            m_ClientLoader = goTmp.GetComponent<ClientDataLoader>();
            m_UserPicUploaderTools = goTmp.GetComponent<UserPicUploaderTools>();
        }
        goTmp = GameObject.Find("/UI Root (2D)");
        if (null != goTmp)
        {
            m_UIRoot = goTmp.GetComponent<UIRoot>();
            m_UIAutoAlignRoot = goTmp.GetComponent<UIAutoAlignRoot>();
        }
        goTmp = GameObject.Find("/UI Root (2D)/UICamera");
        if (null != goTmp)
        {
            m_UI2dCamera = goTmp.GetComponent<Camera>();
            m_UICameraScript = goTmp.GetComponent<UICamera>();
        }
        // UISetting is looked up last, after the UI root and camera, and ReloadUISetting can
        // repeat this lookup on its own.
        ReloadUISetting();
    }

    public void ReloadUISetting()
    {
        // If this path finds nothing, UISetting keeps its previous value.
        GameObject goTmp = GameObject.Find("/UI Root (2D)/UICamera/Anchor/UIRootPanel/UISetting_UIPKG");
        if (null != goTmp)
        {
            m_GlobalUIParams = goTmp.GetComponent<GlobalUIParams>();
        }
    }

    public Camera _UI2DCamera
    {
        get { return m_UI2dCamera; }
    }

    public UIRoot _UIRoot
    {
        get { return m_UIRoot; }
    }

    public ClientNetwork _NetWork
    {
        get { return m_ClientNetwork; }
    }

    public ClientLogin _ClientLogin
    {
        get { return m_ClientLogin; }
    }

    public ClientDataLoader _DataLoader
    {
        get { return m_ClientLoader; }
    }

    public UserPicUploaderTools _UserPicUploaderTools
    {
        get { return m_UserPicUploaderTools; }
    }

    public UIAutoAlignRoot _UIAutoAlignRoot
    {
        get { return m_UIAutoAlignRoot; }
    }
}
