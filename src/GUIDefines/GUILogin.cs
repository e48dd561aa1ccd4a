/*
 * Drives the login screen: it finds the screen's child objects by hierarchy path, caches them in
 * fields and hides them, then shows one group at a time (loading, start, account login, register,
 * role select, server select) by fading groups in and out. The role list and server list are built
 * by cloning hidden template objects from the static data on ClientLogin, and are torn down again
 * whenever the screen moves to another group. OnInitMainUI must run first, because every other
 * method only null-checks the fields it fills. Two event handlers are registered there and
 * unregistered in OnDestroyUI, which also releases the head icons, the clones and the selection
 * effect.
 */
namespace GUIDefines
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Every cached reference starts null and is filled only by OnInitMainUI when the root UI
    /// object exists, so each method checks its fields before use rather than assuming the prefab
    /// has that child.
    /// </summary>
    public class GUILogin : GUIBase
    {
        /// <summary>
        /// Parent of the login and register groups. Its local position is saved into
        /// m_vAccountManageOldPos before it is hidden at init.
        /// </summary>
        private GameObject m_AccountManage = null;
        private GameObject m_LoginGroup = null;
        private GameObject m_RegisterGroup = null;
        private GameObject m_SelectRoleGroup = null;
        /// <summary>
        /// Particle object under the background. It is hidden at init and switched on by
        /// UpdateProgress once progress passes 0.9.
        /// </summary>
        private GameObject m_objMainPartical = null;
        private GameObject m_SwitchServer = null;
        private GameObject m_ConnectDialog = null;
        /// <summary>
        /// Start view group. It holds the start button, the account manager button and the
        /// last-login info block.
        /// </summary>
        private GameObject m_StartGroup = null;
        private GameObject m_LoadingGroup = null;
        /// <summary>
        /// Found at the same hierarchy path as m_objAccountMgrBtn, but by a separate lookup.
        /// SwitchGroup uses this reference only to hide the button in demo builds.
        /// </summary>
        private GameObject m_LoginAccountBtn = null;
        private UIInput m_LoginAccInput = null;
        private UIInput m_LoginPswInput = null;
        private UIInput m_RegAccInput = null;
        private UIInput m_RegPswInput = null;
        private UIInput m_RegRePswInput = null;
        /// <summary>
        /// Radio button on the register button. EnableRegisterBtn toggles its disabled state.
        /// </summary>
        private UIRadioButtonContents m_RegisterRadioBtn = null;
        private UISlider m_ProgressBar = null;
        /// <summary>
        /// Info block on the start view. It is hidden whenever there is no last-login data, and
        /// always in SDK builds.
        /// </summary>
        private GameObject m_StartInfoGroup = null;
        private UITexture m_PlayerIcon = null;
        private UserHeadIconWidget m_UserHeadIcon = null;
        private UILabel m_ServerName = null;
        private VipHeadIcon m_vipHead = null;
        private VipName m_vipName = null;
        private UIPlayerTitle m_PlayerTitle = null;
        /// <summary>
        /// Clones of m_RoleBase, one for each saved user whose data is present. CloseSelectRoleUI
        /// destroys them and empties the list.
        /// </summary>
        private List<GameObject> m_RoleInfoLst = new List<GameObject>();
        private Transform m_RoleInfoRoot = null;
        private UIGrid m_RoleInfoGrid = null;
        private GameObject m_RoleBase = null;
        /// <summary>
        /// Sized to the full saved-user count by OpenSelectRoleUI, so an entry's index matches its
        /// index in ClientLogin.SaveUserLst. Entries are released and the array is nulled by
        /// CloseSelectRoleUI.
        /// </summary>
        private UserHeadIconWidget[] m_RoleHeadIcon = null;
        private UITabCrtl m_SelectRoleTab = null;
        private UIRadioButtonContents m_SelectRoleRadioBtn = null;
        private UIRadioButtonContents m_SelectServerRadioBtn = null;
        private UILabel m_LoginNotice = null;
        private GameObject m_SrvLstPanel = null;
        /// <summary>
        /// Created once at init around the recommended panel and never re-created.
        /// CloseSelectServerUI clears it but keeps the object.
        /// </summary>
        private SrvInfoBaseUI m_RecommendSrv = null;
        /// <summary>
        /// One entry per server that has at least one line, rebuilt on each visit to the
        /// server-select view.
        /// </summary>
        private List<SrvInfoBaseUI> m_SrvLst = new List<SrvInfoBaseUI>();
        private GameObject m_SrvBase = null;
        private Transform m_SrvLstRoot = null;
        private UIGrid m_SrvLstGrid = null;
        private UIDraggablePanel m_SrvLstDragPanel = null;
        /// <summary>
        /// The line whose selection background is currently shown. SetSelectServer switches it off
        /// before it highlights a new line, so only one line is highlighted at a time.
        /// </summary>
        private LineInfoBaseUI m_LastSelLineUI = null;
        /// <summary>
        /// Stays null until init finds the SelectServer group. RecentSrvCount reports 0 while it is
        /// null.
        /// </summary>
        private List<LineInfoBaseUI> m_RecentSrvLst = null;
        private UIGrid m_RecentGrid = null;
        private UICenterOnChild m_RecentCenter = null;
        /// <summary>
        /// Hidden template for recent-server entries. Each recent entry is an instance of it,
        /// parented to m_RecentGrid.
        /// </summary>
        private GameObject m_RecentCopyObj = null;
        /// <summary>
        /// Local position of m_AccountManage as laid out in the prefab, read before the group is
        /// hidden. It is exposed so callers can tween the group back after MoveAccountManageUI.
        /// </summary>
        private Vector3 m_vAccountManageOldPos = Vector3.zero;
        private GameObject m_objAccountMgrBtn = null;
        /// <summary>
        /// Selection effect instance, created lazily by SetSelSrvEff from the asset id in
        /// m_iEffectUniqueId.
        /// </summary>
        private GameObject m_objEffect = null;
        /// <summary>
        /// Zero means no effect asset is loaded. ShowLoginButton loads the asset only while this is
        /// not positive, and OnDestroyUI deletes it and resets the value to zero.
        /// </summary>
        private int m_iEffectUniqueId = 0;
        /// <summary>
        /// The four server-state sprites are only cached here. They are handed out through the
        /// GetServer*State getters.
        /// </summary>
        private UISprite m_ServerGreenState = null;
        private UISprite m_ServerYellowState = null;
        private UISprite m_ServerRedState = null;
        private UISprite m_ServerGrayState = null;
        /// <summary>
        /// Bound to the root UI object in OnInitMainUI. It carries the version label text and the
        /// user-manager tip flag.
        /// </summary>
        private LoginPhoneUIData m_uidata = new LoginPhoneUIData();

        /// <summary>
        /// Tears down the role list. DestroyImmediate removes the clones at once rather than at
        /// frame end, so a grid reposition in the same frame no longer sees them. Safe to call when
        /// nothing was built: the array check skips the release loop.
        /// </summary>
        private void CloseSelectRoleUI()
        {
            if (this.m_RoleInfoLst != null)
            {
                foreach (GameObject roleObj in this.m_RoleInfoLst)
                {
                    UnityEngine.Object.DestroyImmediate(roleObj);
                }
                this.m_RoleInfoLst.Clear();
            }
            // Each head-icon widget is released back through UserHeadIconWidget before the array
            // is dropped. Any entry left empty for a skipped user is passed to the release call as
            // it is.
            if (this.m_RoleHeadIcon != null)
            {
                UserHeadIconWidget[] roleHeadIcon = this.m_RoleHeadIcon;
                int index = 0;
                while (index < roleHeadIcon.Length)
                {
                    UserHeadIconWidget widget = roleHeadIcon[index];
                    UserHeadIconWidget.ReleaseUserHeadIconWidget(widget);
                    index++;
                }
                this.m_RoleHeadIcon = null;
            }
        }

        /// <summary>
        /// Tears down the server-select lists. Server entries are cleared with true and the
        /// recommended entry with false. The recommended object itself is kept and filled again on
        /// the next build.
        /// </summary>
        public void CloseSelectServerUI()
        {
            if (this.m_SrvLst != null)
            {
                for (int i = 0; i < this.m_SrvLst.Count; i++)
                {
                    this.m_SrvLst[i].Clear(true);
                }
                this.m_SrvLst.Clear();
            }
            // Recent entries are instances of m_RecentCopyObj, so their main objects are destroyed
            // here. Any entry whose object is already gone is skipped.
            if (this.m_RecentSrvLst != null)
            {
                for (int j = 0; j < this.m_RecentSrvLst.Count; j++)
                {
                    if (null != this.m_RecentSrvLst[j].MainObj)
                    {
                        UnityEngine.Object.DestroyImmediate(this.m_RecentSrvLst[j].MainObj);
                    }
                }
                this.m_RecentSrvLst.Clear();
            }
            if (this.m_RecommendSrv != null)
            {
                this.m_RecommendSrv.Clear(false);
            }
        }

        /// <summary>
        /// Resets the selection after the role list is rebuilt. The tab control is reset,
        /// ClientLogin's selected role id goes back to 0 and the OK button is disabled until the
        /// player picks a role.
        /// </summary>
        private void ClearSelectRoleData()
        {
            if (null != this.m_SelectRoleTab)
            {
                this.m_SelectRoleTab.Reset(false);
            }
            GlobalScriptInstanceMgr.Instance._ClientLogin.SelectRoleId = 0L;
            this.SetSelectRoleOkBtnState(false);
        }

        /// <summary>
        /// Disables the server-select OK button after a rebuild, even when OpenSelectServerUI has
        /// just highlighted a default line.
        /// </summary>
        private void ClearSelectServerData()
        {
            this.SetSelectServerOkBtnState(false);
        }

        public UISprite GetServerGreenState() => 
            this.m_ServerGreenState;

        public UISprite GetServerGrayState() => 
            this.m_ServerGrayState;

        public UISprite GetServerRedState() => 
            this.m_ServerRedState;

        public UISprite GetServerYellowState() => 
            this.m_ServerYellowState;

        /// <summary>
        /// Fades out every group without closing the role or server lists.
        /// </summary>
        public void HideAll()
        {
            this.SwitchGroup(GROUP_TYPE.HIDE_ALL);
        }

        /// <summary>
        /// The start button is looked up under m_StartGroup on each call rather than cached. The
        /// call does nothing if the group or the button is missing.
        /// </summary>
        public void SetStarBtnState(bool b)
        {
            if (null == this.m_StartGroup)
            {
                return;
            }
            GameObject startBtn = this.GetChildObject(this.m_StartGroup.transform, "StartButton");
            if (null != startBtn)
            {
                startBtn.SetActive(b);
            }
        }

        /// <summary>
        /// Shows the login backdrop before the UI asset loads. It always returns 0.
        /// </summary>
        public override int OnPreLoadUI(string strAsset)
        {
            LogoLogic.ShowLoginBack();
            return 0;
        }

        /// <summary>
        /// The argument is ignored. The handler only copies the channel's red-point flag into the
        /// tip state, so init can call it with any value to sync the tip once.
        /// </summary>
        private void OnSdkUserMsg(object pObj)
        {
            if (this.m_uidata != null)
            {
                this.m_uidata.mUserManagerTip_Active = ZenvaLorChannelLogic.Instance.IsUserRedPoint;
            }
        }

        /// <summary>
        /// Unregisters the two handlers added in OnInitMainUI and drops the cached references. The
        /// head icon, role clones, server entries and selection effect are released before the logo
        /// resources are deleted.
        /// </summary>
        public override void OnDestroyUI()
        {
            EventMgr.Instance.UnRegisterEvent(EEventType.SDK_ZENVALOR_HASUSERMSG, new HandleEvent(this.OnSdkUserMsg));
            EventMgr.Instance.UnRegisterEvent(EEventType.LoginUI_ShowConnect, new HandleEvent(this.OnShowConnect));
            this.m_LoginGroup = null;
            this.m_RegisterGroup = null;
            this.m_SwitchServer = null;
            this.m_StartGroup = null;
            this.m_LoadingGroup = null;
            this.m_AccountManage = null;
            this.m_LoginAccInput = null;
            this.m_LoginPswInput = null;
            this.m_RegAccInput = null;
            this.m_RegPswInput = null;
            this.m_RegRePswInput = null;
            this.m_ProgressBar = null;
            this.m_vAccountManageOldPos = Vector3.zero;
            this.m_LoginAccountBtn = null;
            // The last-login head icon is released before its reference is nulled, which matches
            // the acquire in RefreshPlayerIcon.
            UserHeadIconWidget.ReleaseUserHeadIconWidget(this.m_UserHeadIcon);
            this.m_UserHeadIcon = null;
            this.CloseSelectRoleUI();
            this.CloseSelectServerUI();
            // The effect instance and its loaded asset are freed separately. The instance is
            // destroyed first, then the asset id is deleted and reset to zero.
            if (null != this.m_objEffect)
            {
                UnityEngine.Object.DestroyImmediate(this.m_objEffect);
                this.m_objEffect = null;
            }
            if (this.m_iEffectUniqueId > 0)
            {
                EffectTools.Instance.Delete(this.m_iEffectUniqueId);
                this.m_iEffectUniqueId = 0;
            }
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.LOGIN_GAMEINFO);
            LogoLogic.DeleteLogoRes();
        }

        /// <summary>
        /// Plays the login music, then, when the root UI object exists, caches every group and
        /// control, hides them all and opens either the loading view or the start view.
        /// </summary>
        public override void OnInitMainUI()
        {
            GameObject mainObj = null;
            // Music id from the base config. Zero, also used when UiMusic is missing, selects the
            // built-in login music.
            int musicId = 0;
            this.m_uidata.Init(this.m_UIObject);
            this.OnSdkUserMsg(true);
            EventMgr.Instance.RegisterEvent(EEventType.SDK_ZENVALOR_HASUSERMSG, new HandleEvent(this.OnSdkUserMsg));
            EventMgr.Instance.RegisterEvent(EEventType.LoginUI_ShowConnect, new HandleEvent(this.OnShowConnect));
            if (GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().UiMusic != null)
            {
                musicId = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().UiMusic.NId;
            }
            if (musicId != 0)
            {
                // If the configured track is not on disk yet, a download starts and the built-in
                // login music plays meanwhile. For example, with id 12 missing locally the default
                // track plays; once id 12 is local, PlayLoginMusic plays it, with the id cast to
                // short.
                if (!AssetDownloader.GetInstance().IsFileExistLocal(GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicPrefabName(musicId), EAssetType.ASSET_MUSIC))
                {
                    MusicMgr.Instance.DownloadMusic(musicId, null, null, 0);
                    SoundTools.PlayGameMusic(SOUND_ID.MUSIC_ID_LOGIN_MUSIC, 0f, true, SoundTools.EMusicPlayType.Login);
                }
                else
                {
                    MusicPlayerMgr.Instance.PlayLoginMusic((short) musicId);
                }
            }
            else
            {
                SoundTools.PlayGameMusic(SOUND_ID.MUSIC_ID_LOGIN_MUSIC, 0f, true, SoundTools.EMusicPlayType.Login);
            }
            // Every lookup below is by full path under UIHierarchyPath plus the root object's
            // name. With no root object the events stay registered but no field is filled.
            if (null != base.m_UIObject)
            {
                // "Main" is passed to the touch-keyboard helpers on both login inputs as their
                // target object.
                mainObj = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main");
                this.m_objMainPartical = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/Background/Particle");
                if (null != this.m_objMainPartical)
                {
                    this.m_objMainPartical.SetActive(false);
                }
                this.m_StartGroup = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/Start");
                // Outside the builds where IsZENVALORIOSVersion or isZenvalorAndroidVersion holds,
                // the photo foreground on the start info is hidden.
                if (!CommonDefines.IsZENVALORIOSVersion() && !CommonDefines.isZenvalorAndroidVersion())
                {
                    GameObject photoForeObj = this.GetChildObject(this.m_StartGroup.transform, "Info/Photo/PhotoFore");
                    if (null != photoForeObj)
                    {
                        photoForeObj.SetActive(false);
                    }
                }
                if (null != this.m_StartGroup)
                {
                    this.m_objAccountMgrBtn = this.GetChildObject(this.m_StartGroup.transform, "AccountManageButton");
                    // In builds where IsZENVALORIOSVersion holds, the button is hidden here first;
                    // the SDK branch below may set it again.
                    if ((this.m_objAccountMgrBtn != null) && CommonDefines.IsZENVALORIOSVersion())
                    {
                        this.m_objAccountMgrBtn.SetActive(false);
                    }
                    // In SDK builds the start button gets an AllChannelScriptEvent component, and
                    // its button message is pointed at OnChannelLoginBtnClick, so a click goes to
                    // the channel login path instead of the button's prefab setting.
                    if (CommonDefines.IsSDKVersion())
                    {
                        if (this.m_objAccountMgrBtn != null)
                        {
                            if (CommonDefines.IsZenvalorVersion())
                            {
                                this.m_objAccountMgrBtn.SetActive(ZenvaLorChannelLogic.Instance.IsShowManager());
                            }
                            else
                            {
                                this.m_objAccountMgrBtn.SetActive(false);
                            }
                        }
                        GameObject startBtn = this.GetChildObject(this.m_StartGroup.transform, "StartButton");
                        if (null != startBtn)
                        {
                            startBtn.AddComponent<AllChannelScriptEvent>();
                            UIButtonMessage buttonMessage = startBtn.GetComponent<UIButtonMessage>();
                            if (null != buttonMessage)
                            {
                                buttonMessage.functionName = "OnChannelLoginBtnClick";
                            }
                        }
                    }
                    this.m_StartInfoGroup = this.GetChildObject(this.m_StartGroup.transform, "Info");
                    // With last-login data the start info is filled: photo texture, VIP name and
                    // head from fashion ids under keys 0 and 2 when present, and the server name
                    // label. Without it the info block is hidden.
                    if (ClientLogin.LastLoginUserData != null)
                    {
                        GameObject photoTexObj = this.GetChildObject(this.m_StartGroup.transform, "Info/Photo/PhotoTex");
                        if (null != photoTexObj)
                        {
                            this.m_PlayerIcon = photoTexObj.GetComponent<UITexture>();
                        }
                        this.m_vipName = this.m_StartGroup.FindChildComponent<VipName>("Info/VipName");
                        this.m_vipHead = this.m_StartGroup.FindChildComponent<VipHeadIcon>("Info/Photo/VipHead");
                        this.m_PlayerTitle = this.m_StartGroup.FindChildComponent<UIPlayerTitle>("Info/Player");
                        if (ClientLogin.LastLoginUserData._SaveMsg.UsedFashionIds != null)
                        {
                            if ((null != this.m_vipName) && ClientLogin.LastLoginUserData._SaveMsg.UsedFashionIds.ContainsKey(0))
                            {
                                this.m_vipName.Reset(ClientLogin.LastLoginUserData._SaveMsg.UsedFashionIds[0]);
                            }
                            if ((null != this.m_vipHead) && ClientLogin.LastLoginUserData._SaveMsg.UsedFashionIds.ContainsKey(2))
                            {
                                this.m_vipHead.Reset(ClientLogin.LastLoginUserData._SaveMsg.UsedFashionIds[2]);
                            }
                        }
                        GameObject serverNameObj = this.GetChildObject(this.m_StartGroup.transform, "Info/ServerName");
                        if (null != serverNameObj)
                        {
                            this.m_ServerName = serverNameObj.GetComponent<UILabel>();
                            if (null != this.m_ServerName)
                            {
                                this.m_ServerName.text = ClientLogin.LastLoginUserData._szServerName;
                            }
                        }
                    }
                    else if (null != this.m_StartInfoGroup)
                    {
                        if (null != this.m_vipHead)
                        {
                            this.m_vipHead.Reset(-1);
                        }
                        this.m_StartInfoGroup.SetActive(false);
                    }
                    // The start group is hidden here and shown later by SwitchGroup, through the
                    // first-login branch or ShowLoginButton.
                    this.m_StartGroup.SetActive(false);
                }
                this.m_LoginGroup = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/AccountManage/Login");
                if (null != this.m_LoginGroup)
                {
                    GameObject accountInputObj = this.GetChildObject(this.m_LoginGroup.transform, "Account/AccountInput");
                    if (null != accountInputObj)
                    {
                        AutoSetCtrlPosByTouchKeyboard accountKeyboard = accountInputObj.GetComponent<AutoSetCtrlPosByTouchKeyboard>();
                        if (null != accountKeyboard)
                        {
                            accountKeyboard.SetTargetObj(mainObj);
                        }
                        this.m_LoginAccInput = accountInputObj.GetComponent<UIInput>();
                        // The last used account is pre-filled only when it is non-empty, so an
                        // empty saved account leaves whatever text the prefab input holds.
                        if ((null != this.m_LoginAccInput) && (ClientLogin.LastLoginUserData != null) && !string.IsNullOrEmpty(ClientLogin.LastLoginUserData._szAccount))
                        {
                            this.m_LoginAccInput.text = ClientLogin.LastLoginUserData._szAccount;
                        }
                    }
                    GameObject passwordInputObj = this.GetChildObject(this.m_LoginGroup.transform, "Password/PasswordInput");
                    if (null != passwordInputObj)
                    {
                        AutoSetCtrlPosByTouchKeyboard passwordKeyboard = passwordInputObj.GetComponent<AutoSetCtrlPosByTouchKeyboard>();
                        if (null != passwordKeyboard)
                        {
                            passwordKeyboard.SetTargetObj(mainObj);
                        }
                        this.m_LoginPswInput = passwordInputObj.GetComponent<UIInput>();
                    }
                    this.m_LoginGroup.SetActive(false);
                }
                // The account-manage parent is found after its login child, but it is hidden only
                // near the end of init, after its position has been read.
                this.m_AccountManage = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/AccountManage");
                this.m_RegisterGroup = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/AccountManage/Register");
                if (null != this.m_RegisterGroup)
                {
                    GameObject regAccountInputObj = this.GetChildObject(this.m_RegisterGroup.transform, "Account/AccountInput");
                    if (null != regAccountInputObj)
                    {
                        this.m_RegAccInput = regAccountInputObj.GetComponent<UIInput>();
                    }
                    GameObject regPasswordInputObj = this.GetChildObject(this.m_RegisterGroup.transform, "Password/PasswordInput");
                    if (null != regPasswordInputObj)
                    {
                        this.m_RegPswInput = regPasswordInputObj.GetComponent<UIInput>();
                    }
                    GameObject regConfirmInputObj = this.GetChildObject(this.m_RegisterGroup.transform, "ConfirmPassword/PasswordInput");
                    if (null != regConfirmInputObj)
                    {
                        this.m_RegRePswInput = regConfirmInputObj.GetComponent<UIInput>();
                    }
                    this.m_RegisterGroup.SetActive(false);
                }
                // The RoleBase template is hidden so that only its clones appear. The tab control
                // sits on the same grid object that parents the clones.
                this.m_SelectRoleGroup = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/RoleManage");
                if (null != this.m_SelectRoleGroup)
                {
                    GameObject roleGridObj = this.GetChildObject(this.m_SelectRoleGroup.transform, "SelectRole/RoleInfo/Grid");
                    if (null != roleGridObj)
                    {
                        this.m_RoleInfoRoot = roleGridObj.transform;
                        this.m_RoleInfoGrid = roleGridObj.GetComponent<UIGrid>();
                    }
                    this.m_RoleBase = this.GetChildObject(this.m_SelectRoleGroup.transform, "SelectRole/RoleInfo/RoleBase");
                    if (null != this.m_RoleBase)
                    {
                        this.m_RoleBase.SetActive(false);
                    }
                    this.m_SelectRoleTab = this.m_SelectRoleGroup.FindChildComponent<UITabCrtl>("SelectRole/RoleInfo/Grid");
                    GameObject roleOkBtnObj = this.GetChildObject(this.m_SelectRoleGroup.transform, "SelectRole/OKButton");
                    if (null != roleOkBtnObj)
                    {
                        this.m_SelectRoleRadioBtn = roleOkBtnObj.GetComponent<UIRadioButtonContents>();
                    }
                    this.m_SelectRoleGroup.SetActive(false);
                }
                GameObject registerBtnObj = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/AccountManage/Register/RegisterButton");
                if (null != registerBtnObj)
                {
                    this.m_RegisterRadioBtn = registerBtnObj.GetComponent<UIRadioButtonContents>();
                }
                this.m_LoadingGroup = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/ProgressBar");
                GameObject progressBarObj = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/ProgressBar/ProgressBar");
                if (null != progressBarObj)
                {
                    this.m_ProgressBar = progressBarObj.GetComponent<UISlider>();
                }
                this.m_LoginAccountBtn = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/Start/AccountManageButton");
                this.m_SwitchServer = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/SelectServer");
                if (null != this.m_SwitchServer)
                {
                    this.m_SrvLstDragPanel = this.m_SwitchServer.FindChildComponent<UIDraggablePanel>("ServerGroup/Panel");
                    GameObject srvGridObj = this.GetChildObject(this.m_SwitchServer.transform, "ServerGroup/Panel/Grid");
                    if (null != srvGridObj)
                    {
                        this.m_SrvLstGrid = srvGridObj.GetComponent<UIGrid>();
                        this.m_SrvLstRoot = srvGridObj.transform;
                    }
                    // Both templates, ServerBase and the recent-entry copy, are hidden. Clones
                    // made from them start inactive, and the server-list build activates each
                    // clone itself.
                    this.m_SrvBase = this.GetChildObject(this.m_SwitchServer.transform, "ServerGroup/Panel/ServerBase");
                    if (null != this.m_SrvBase)
                    {
                        this.m_SrvBase.SetActive(false);
                    }
                    GameObject srvLoginBtnObj = this.GetChildObject(this.m_SwitchServer.transform, "ServerGroup/LoginButton");
                    if (null != srvLoginBtnObj)
                    {
                        this.m_SelectServerRadioBtn = srvLoginBtnObj.GetComponent<UIRadioButtonContents>();
                    }
                    this.m_RecentCopyObj = this.GetChildObject(this.m_SwitchServer.transform, "ServerGroup/RecentLogin/ServerName/Panel/ServerBase");
                    if (null != this.m_RecentCopyObj)
                    {
                        this.m_RecentCopyObj.SetActive(false);
                    }
                    this.m_RecentGrid = this.m_SwitchServer.FindChildComponent<UIGrid>("ServerGroup/RecentLogin/ServerName/Panel/Grid");
                    this.m_RecentCenter = this.m_SwitchServer.FindChildComponent<UICenterOnChild>("ServerGroup/RecentLogin/ServerName/Panel/Grid");
                    // The recent list is created only when the SelectServer group exists.
                    // Otherwise it stays null, and CloseSelectServerUI and RecentSrvCount handle
                    // that.
                    this.m_RecentSrvLst = new List<LineInfoBaseUI>();
                    GameObject recommendObj = this.GetChildObject(this.m_SwitchServer.transform, "ServerGroup/RecomendLogin");
                    if (null != recommendObj)
                    {
                        this.m_RecommendSrv = new SrvInfoBaseUI(this.GetChildObject(recommendObj.transform, "ServerName"), this);
                    }
                    this.m_SrvLstPanel = this.GetChildObject(this.m_SwitchServer.transform, "ServerGroup/Panel");
                    this.m_SwitchServer.SetActive(false);
                    // The notice label is refreshed from GlobalValue.GameNotice each time the
                    // server-select view opens.
                    this.m_LoginNotice = this.m_SwitchServer.FindChildComponent<UILabel>("ShowGroup/NoticePanel/Notice");
                }
                this.m_ConnectDialog = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + base.m_UIObject.name + "/Main/ConnectPanel");
                if (null != this.m_ConnectDialog)
                {
                    this.m_ConnectDialog.SetActive(false);
                }
                // State sprites are found relative to the root object rather than the SelectServer
                // group. Any of them can be null if the path is absent.
                this.m_ServerGreenState = this.m_UIObject.FindChildComponent<UISprite>("Main/SelectServer/ServerGroup/NoteInfoGroup/Note1/NoteGreen");
                this.m_ServerYellowState = this.m_UIObject.FindChildComponent<UISprite>("Main/SelectServer/ServerGroup/NoteInfoGroup/Note2/NoteYellow");
                this.m_ServerRedState = this.m_UIObject.FindChildComponent<UISprite>("Main/SelectServer/ServerGroup/NoteInfoGroup/Note3/NoteRed");
                this.m_ServerGrayState = this.m_UIObject.FindChildComponent<UISprite>("Main/SelectServer/ServerGroup/NoteInfoGroup/Note4/NoteGray");
                // The position must be read before SetActive(false), and before any SwitchGroup
                // call fades the group.
                if (null != this.m_AccountManage)
                {
                    this.m_vAccountManageOldPos = this.m_AccountManage.transform.localPosition;
                    this.m_AccountManage.SetActive(false);
                }
                // On a first login the loading view is shown and DataManager is told the login UI
                // is ready. Otherwise the start view appears straight away with the player icon
                // and effect.
                if (ClientLogin.FirstLogin)
                {
                    this.SwitchGroup(GROUP_TYPE.GROUP_TYPE_LOADING);
                    DataManager.Instance.OnLoginUIInitDone();
                }
                else
                {
                    this.ShowLoginButton();
                }
                // Set after the first-login branch so that the next login from this screen is a
                // first login; ReturnToLoginUI clears the flag first, so a return to this screen
                // skips straight to the start view.
                ClientLogin.FirstLogin = true;
                ZenvaLorChannelLogic.Instance.IsChannelLogined = false;
                LogoLogic.OnLoginUIInited();
                // The version label text gets a suffix in test and dev builds. For example, in a
                // dev build the label reads "Version 1.2.5 - Dev Version".
                string version = "Version 1.2.5";
                if (ExDefines.IsOurTestVersion())
                {
                    version = version + " - Online Test";
                }
                else if (CommonDefines.IsDevVersion())
                {
                    version = version + " - Dev Version";
                }
                this.m_uidata.mVersionLabel_Text = version;
                OfflinePlay.GetInstance().ShowReconnectLoading(OFFLINEPLAYTYPE.GOLD);
                StoryManager.GetInstance().ExitStory(true);
                GovernmentAudit.Instance.ShowForceExitTips();
            }
        }

        /// <summary>
        /// Handler for the connect-dialog event. The payload is unboxed to bool, so any other
        /// payload type throws InvalidCastException. Nothing happens while the dialog was not
        /// found.
        /// </summary>
        private void OnShowConnect(object obj)
        {
            if (null != this.m_ConnectDialog)
            {
                bool isShown = (bool) obj;
                this.m_ConnectDialog.SetActive(isShown);
            }
        }

        /// <summary>
        /// The root is activated first, then every UIAnimation in it is activated and played
        /// forward over its own duration. A null root is ignored.
        /// </summary>
        private void PlayUIFadeIn(GameObject FadeInUI)
        {
            if (null == FadeInUI)
            {
                return;
            }
            List<UIAnimation> lstAni = NGUITools.FindSelfAndChildComponentsRecursively<UIAnimation>(FadeInUI);
            FadeInUI.SetActive(true);
            for (int i = 0; i < lstAni.Count; i++)
            {
                lstAni[i].gameObject.SetActive(true);
                lstAni[i].Play(true, false, lstAni[i].Duration);
            }
        }

        /// <summary>
        /// A fade-out on an inactive root does nothing. With no UIAnimation under the root, the
        /// root is simply deactivated. Otherwise only the animations that are active themselves
        /// play in reverse from time 0, and the root is not deactivated by this method.
        /// </summary>
        private void PlayUIFadeOut(GameObject FadeOutUI)
        {
            if ((null == FadeOutUI) || !FadeOutUI.activeSelf)
            {
                return;
            }
            List<UIAnimation> lstAni = NGUITools.FindSelfAndChildComponentsRecursively<UIAnimation>(FadeOutUI);
            if (0 >= lstAni.Count)
            {
                FadeOutUI.SetActive(false);
                return;
            }
            for (int i = 0; i < lstAni.Count; i++)
            {
                if (lstAni[i].gameObject.activeSelf)
                {
                    lstAni[i].Play(false, true, 0f);
                }
            }
        }

        /// <summary>
        /// Scrolls the server list back to its start. It is called at the end of each server-list
        /// build.
        /// </summary>
        public void ResetPositionSrvLst()
        {
            if (null != this.m_SrvLstDragPanel)
            {
                this.m_SrvLstDragPanel.ResetPosition();
            }
        }

        /// <summary>
        /// The back key is consumed only while the server list panel is active in the hierarchy. It
        /// then clears the channel-logged-in flag, switches the login UI held by DynamicUI to the
        /// start view and returns true. In every other case it returns false so the key is handled
        /// elsewhere.
        /// </summary>
        public override bool OnSystemKeyReturn()
        {
            if (null != this.m_SrvLstDragPanel)
            {
                if (this.m_SrvLstDragPanel.gameObject.activeInHierarchy)
                {
                    ZenvaLorChannelLogic.Instance.IsChannelLogined = false;
                    DynamicUI.GetInstance().LoginUI.SwitchGroup(GROUP_TYPE.GROUP_TYPE_START);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Maps a register error to a message entry and shows it as a tip box. None and any
        /// unlisted code return without a message, and an entry with empty text is not shown.
        /// </summary>
        public void ShowError(REGISTER_ERROR_CODE eCode)
        {
            MessageTxt txt = null;
            switch (eCode)
            {
                case REGISTER_ERROR_CODE.Registered:
                    txt = GUIBase.m_ClientLoader.GetMessageTxtData(MESSAGE_ID.ACCOUNT_HAS_REGISTERED);
                    break;

                case REGISTER_ERROR_CODE.PswFromatErr:
                    txt = GUIBase.m_ClientLoader.GetMessageTxtData(MESSAGE_ID.PASSWORD_FORMAT_ERROR);
                    break;

                // RePswFromatErr maps to the passwords-differ message, not to a format message.
                case REGISTER_ERROR_CODE.RePswFromatErr:
                    txt = GUIBase.m_ClientLoader.GetMessageTxtData(MESSAGE_ID.PASSWORD_DIFFER);
                    break;

                case REGISTER_ERROR_CODE.AccFromatErr:
                    txt = GUIBase.m_ClientLoader.GetMessageTxtData(MESSAGE_ID.ACCOUNT_NUMBER_INPUT_ERROR);
                    break;

                default:
                    return;
            }
            if ((null != txt) && !string.IsNullOrEmpty(txt.SzMessage))
            {
                MessageBox.Instance.CreateTipBox(txt.SzMessage, txt);
            }
        }

        /// <summary>
        /// Shows one view by fading in its groups and fading out the rest, then applies the
        /// build-specific button rules. Views that list roles or servers rebuild or close those
        /// lists here, so both lists exist only while their own view is shown.
        /// </summary>
        public void SwitchGroup(GROUP_TYPE etype)
        {
            switch (etype)
            {
                case GROUP_TYPE.GROUP_TYPE_LOADING:
                    this.PlayUIFadeIn(this.m_LoadingGroup);
                    this.PlayUIFadeOut(this.m_StartGroup);
                    this.PlayUIFadeOut(this.m_AccountManage);
                    this.PlayUIFadeOut(this.m_LoginGroup);
                    this.PlayUIFadeOut(this.m_RegisterGroup);
                    this.PlayUIFadeOut(this.m_SelectRoleGroup);
                    this.PlayUIFadeOut(this.m_SwitchServer);
                    break;

                // The start view also opens the notice panel, re-enables the start button and
                // tears down both the role list and the server list.
                case GROUP_TYPE.GROUP_TYPE_START:
                    this.OpenNoticePanelUI();
                    this.PlayUIFadeIn(this.m_StartGroup);
                    this.PlayUIFadeOut(this.m_LoadingGroup);
                    this.PlayUIFadeOut(this.m_AccountManage);
                    this.PlayUIFadeOut(this.m_LoginGroup);
                    this.PlayUIFadeOut(this.m_RegisterGroup);
                    this.PlayUIFadeOut(this.m_SelectRoleGroup);
                    this.SetStarBtnState(true);
                    this.PlayUIFadeOut(this.m_SwitchServer);
                    this.CloseSelectRoleUI();
                    this.CloseSelectServerUI();
                    break;

                // The account view fades in the parent and its login child together.
                case GROUP_TYPE.GROUP_TYPE_ACCOUNT:
                    this.PlayUIFadeIn(this.m_AccountManage);
                    this.PlayUIFadeIn(this.m_LoginGroup);
                    this.PlayUIFadeOut(this.m_LoadingGroup);
                    this.PlayUIFadeOut(this.m_StartGroup);
                    this.PlayUIFadeOut(this.m_RegisterGroup);
                    this.PlayUIFadeOut(this.m_SelectRoleGroup);
                    this.PlayUIFadeOut(this.m_SwitchServer);
                    this.CloseSelectRoleUI();
                    this.CloseSelectServerUI();
                    break;

                // The account-manage parent is not in this case's fade-out list, so it stays
                // visible when the view moves from the account view to register. The three
                // register inputs are emptied on entry.
                case GROUP_TYPE.GROUP_TYPE_REGISTER:
                    this.PlayUIFadeIn(this.m_RegisterGroup);
                    this.PlayUIFadeOut(this.m_LoadingGroup);
                    this.PlayUIFadeOut(this.m_StartGroup);
                    this.PlayUIFadeOut(this.m_LoginGroup);
                    this.PlayUIFadeOut(this.m_SelectRoleGroup);
                    this.PlayUIFadeOut(this.m_SwitchServer);
                    this.RegisterAcc = string.Empty;
                    this.RegisterPsw = string.Empty;
                    this.RegisterRePsw = string.Empty;
                    break;

                // The role list is rebuilt from ClientLogin.SaveUserLst each time this view is
                // entered. The server lists are closed.
                case GROUP_TYPE.GROUP_TYPE_SELECTROLE:
                    this.PlayUIFadeIn(this.m_SelectRoleGroup);
                    this.PlayUIFadeOut(this.m_LoadingGroup);
                    this.PlayUIFadeOut(this.m_StartGroup);
                    this.PlayUIFadeOut(this.m_LoginGroup);
                    this.PlayUIFadeOut(this.m_AccountManage);
                    this.PlayUIFadeOut(this.m_RegisterGroup);
                    this.PlayUIFadeOut(this.m_SwitchServer);
                    this.OpenSelectRoleUI();
                    this.CloseSelectServerUI();
                    break;

                // The notice text is set before the fade-in. The server list is rebuilt and the
                // role list torn down.
                case GROUP_TYPE.GROUP_TYPE_SELECTSERVER:
                    if (null != this.m_LoginNotice)
                    {
                        this.m_LoginNotice.text = GlobalValue.GameNotice;
                    }
                    this.PlayUIFadeIn(this.m_SwitchServer);
                    this.PlayUIFadeOut(this.m_LoadingGroup);
                    this.PlayUIFadeOut(this.m_StartGroup);
                    this.PlayUIFadeOut(this.m_LoginGroup);
                    this.PlayUIFadeOut(this.m_AccountManage);
                    this.PlayUIFadeOut(this.m_RegisterGroup);
                    this.PlayUIFadeOut(this.m_SelectRoleGroup);
                    this.OpenSelectServerUI();
                    this.CloseSelectRoleUI();
                    break;

                // Unlike the other views, hiding everything leaves both lists built.
                case GROUP_TYPE.HIDE_ALL:
                    this.PlayUIFadeOut(this.m_SwitchServer);
                    this.PlayUIFadeOut(this.m_LoadingGroup);
                    this.PlayUIFadeOut(this.m_StartGroup);
                    this.PlayUIFadeOut(this.m_LoginGroup);
                    this.PlayUIFadeOut(this.m_AccountManage);
                    this.PlayUIFadeOut(this.m_RegisterGroup);
                    this.PlayUIFadeOut(this.m_SelectRoleGroup);
                    break;
            }
            // Demo builds hide the account button after every switch if it is active.
            if ((CommonDefines.IsDemoVersion() && (null != this.m_LoginAccountBtn)) && this.m_LoginAccountBtn.activeSelf)
            {
                this.m_LoginAccountBtn.SetActive(false);
            }
            // In SDK builds the account manager button follows the channel logic for the
            // IsZenvalorVersion and IsVNVersion builds and is hidden for other channels. The start
            // info group is always hidden.
            if (CommonDefines.IsSDKVersion())
            {
                if (CommonDefines.IsZenvalorVersion())
                {
                    if (this.m_objAccountMgrBtn != null)
                    {
                        this.m_objAccountMgrBtn.SetActive(ZenvaLorChannelLogic.Instance.IsShowManager());
                    }
                }
                else if (CommonDefines.IsVNVersion())
                {
                    if (this.m_objAccountMgrBtn != null)
                    {
                        this.m_objAccountMgrBtn.SetActive(VNChannelLogic.Instance.IsShowManager());
                    }
                }
                else if (this.m_objAccountMgrBtn != null)
                {
                    this.m_objAccountMgrBtn.SetActive(false);
                }
                if (null != this.m_StartInfoGroup)
                {
                    this.m_StartInfoGroup.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Rebuilds the role list from ClientLogin.SaveUserLst, one clone of m_RoleBase per user
        /// with data. It returns early, without closing the current list, when the saved list, the
        /// grid root or the template is missing.
        /// </summary>
        private void OpenSelectRoleUI()
        {
            if (ClientLogin.SaveUserLst == null)
            {
                return;
            }
            if ((null == this.m_RoleInfoRoot) || (null == this.m_RoleBase))
            {
                return;
            }
            this.CloseSelectRoleUI();
            // The array is sized to the full list, including users skipped below, so entry i lines
            // up with SaveUserLst[i].
            this.m_RoleHeadIcon = new UserHeadIconWidget[ClientLogin.SaveUserLst.Count];
            for (int i = 0; i < ClientLogin.SaveUserLst.Count; i++)
            {
                SaveUserData userData = ClientLogin.SaveUserLst[i];
                // Entries with no user or no save message are skipped, so they get no clone and
                // add nothing to m_RoleInfoLst.
                if ((userData == null) || (userData._SaveMsg == null))
                {
                    continue;
                }
                GameObject roleObj = UnityEngine.Object.Instantiate(this.m_RoleBase) as GameObject;
                // The index is appended to the clone's name. For example, with three users where
                // the second is null, the clones end with 0 and 2.
                roleObj.name = roleObj.name + i.ToString();
                roleObj.transform.parent = this.m_RoleInfoRoot;
                roleObj.transform.localPosition = Vector3.zero;
                roleObj.transform.localScale = Vector3.one;
                roleObj.SetActive(true);
                // The LightBack child's LoginEvent carries the role's CharId. That is the value a
                // click on the row works with.
                LoginEvent loginEvent = NGUITools.FindChildComponent<LoginEvent>(roleObj, "LightBack");
                if (null != loginEvent)
                {
                    loginEvent.CharId = userData._SaveMsg.CharId;
                }
                GameObject photoObj = this.GetChildObject(roleObj.transform, "Photo/PhotoTex");
                if (null != photoObj)
                {
                    UITexture photoTex = photoObj.GetComponent<UITexture>();
                    if (null != photoTex)
                    {
                        // The head icon is changed through the array slot for this index, with the
                        // user's HeadIconId shown on the clone's photo texture.
                        UserHeadIconWidget.ChangeUserHeadIconWidget(this.m_RoleHeadIcon[i], userData._SaveMsg.HeadIconId, photoTex);
                    }
                }
                VipHeadIcon vipHead = NGUITools.FindChildComponent<VipHeadIcon>(roleObj, "Photo/VipHead");
                VipName vipName = NGUITools.FindChildComponent<VipName>(roleObj, "Name/VipName");
                UIPlayerTitle playerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(roleObj, "Player");
                // Fashion ids under keys 0 and 2 drive the VIP name and VIP head. A missing key
                // leaves that widget as cloned.
                if (userData._SaveMsg.UsedFashionIds != null)
                {
                    if ((null != vipName) && userData._SaveMsg.UsedFashionIds.ContainsKey(0))
                    {
                        vipName.Reset(userData._SaveMsg.UsedFashionIds[0]);
                    }
                    if ((null != vipHead) && userData._SaveMsg.UsedFashionIds.ContainsKey(2))
                    {
                        vipHead.Reset(userData._SaveMsg.UsedFashionIds[2]);
                    }
                }
                if (null != playerTitle)
                {
                    playerTitle.ResetInfo(userData._SaveMsg.Name, userData._SaveMsg.Sex, userData._SaveMsg.VipLevel, userData._SaveMsg.TagId, null, -1);
                }
                GameObject nameObj = this.GetChildObject(roleObj.transform, "Name/Name");
                if (null != nameObj)
                {
                    UILabel nameLabel = nameObj.GetComponent<UILabel>();
                    if (null != nameLabel)
                    {
                        nameLabel.text = userData._SaveMsg.Name;
                        nameLabel.color = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(userData._SaveMsg.Sex);
                        nameLabel.effectColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameEffectColor(userData._SaveMsg.Sex);
                    }
                }
                GameObject accountObj = this.GetChildObject(roleObj.transform, "Account/Label");
                if (null != accountObj)
                {
                    UILabel accountLabel = accountObj.GetComponent<UILabel>();
                    if (null != accountLabel)
                    {
                        // An empty account shows the not-bound message instead, followed by the
                        // server name wrapped in NGUI colour markup that [-] closes.
                        string account = !string.IsNullOrEmpty(userData._szAccount) ? userData._szAccount : GUIBase.m_ClientLoader.GetMessageTxt(MESSAGE_ID.HAD_NOT_BIND_ACCOUNT_TIP);
                        accountLabel.text = account + "[00ff00] - " + userData._szServerName + "[-]";
                    }
                }
                this.m_RoleInfoLst.Add(roleObj);
            }
            // The grid is repositioned and the tab control refreshed after all clones exist, so
            // both see the full set. The selection is then cleared.
            if (null != this.m_RoleInfoGrid)
            {
                this.m_RoleInfoGrid.Reposition();
            }
            if (null != this.m_SelectRoleTab)
            {
                this.m_SelectRoleTab.RefreshChild();
            }
            this.ClearSelectRoleData();
        }

        /// <summary>
        /// Rebuilds the server list, the recommended panel and the recent-login entry, then picks a
        /// default line. It returns early when the server list, the template, the grid root or the
        /// list field is missing.
        /// </summary>
        private void OpenSelectServerUI()
        {
            if (ClientLogin.GameServerLst == null)
            {
                return;
            }
            if ((null == this.m_SrvBase) || (null == this.m_SrvLstRoot) || (this.m_SrvLst == null))
            {
                return;
            }
            this.CloseSelectServerUI();
            int recommendIndex = 0;
            SrvInfoBaseUI firstSrv = null;
            for (int i = 0; i < ClientLogin.GameServerLst.Count; i++)
            {
                GameServerInfo srvInfo = ClientLogin.GameServerLst[i];
                // Servers that are null or have no lines get no entry, so m_SrvLst can be shorter
                // than GameServerLst.
                if ((srvInfo == null) || (srvInfo.LineLst == null) || (srvInfo.LineLst.Count <= 0))
                {
                    continue;
                }
                GameObject srvObj = UnityEngine.Object.Instantiate(this.m_SrvBase) as GameObject;
                // The template ServerBase was hidden at init, so its clone starts hidden too.
                srvObj.SetActive(true);
                int lineIndex = 0;
                // The suffix is the index padded to four digits. For example, server 7 gets a
                // clone name ending in 0007.
                srvObj.name = srvObj.name + i.ToString("D4");
                SrvInfoBaseUI srvUI = new SrvInfoBaseUI(srvObj, this);
                srvUI.SetRoot(this.m_SrvLstRoot);
                srvUI.SetSrvName(srvInfo.SrvName);
                for (int j = 0; j < srvInfo.LineLst.Count; j++)
                {
                    GameServerLine line = srvInfo.LineLst[j];
                    if (line == null)
                    {
                        continue;
                    }
                    // Recommended lines from all servers are added to the one recommended panel
                    // under a running index (0, 1, 2 and so on across servers), while each
                    // server's own line index restarts at 0.
                    if (line.IsRecommend && (this.m_RecommendSrv != null))
                    {
                        this.m_RecommendSrv.AddLine(recommendIndex++, srvInfo.SrvName, line.LineName, line.LineGsId, line.LineState, line.IsNewLine, line.IsRecommend);
                    }
                    srvUI.AddLine(lineIndex++, srvInfo.SrvName, line.LineName, line.LineGsId, line.LineState, line.IsNewLine, line.IsRecommend);
                }
                this.m_SrvLst.Add(srvUI);
                // The first server that gets an entry is kept as the fallback for the default
                // selection.
                if (firstSrv == null)
                {
                    firstSrv = srvUI;
                }
            }
            int recentCount = 0;
            SaveUserData lastUser = ClientLogin.LastLoginUserData;
            // Recent entries come from saved users on the same account as the last login, matched
            // by AccountId.
            if ((ClientLogin.SaveUserLst != null) && (lastUser != null) && (lastUser._SaveMsg != null))
            {
                for (int k = 0; k < ClientLogin.SaveUserLst.Count; k++)
                {
                    SaveUserData userData = ClientLogin.SaveUserLst[k];
                    if ((userData == null) || (userData._SaveMsg == null) || (userData._SaveMsg.AccountId != lastUser._SaveMsg.AccountId))
                    {
                        continue;
                    }
                    // A saved user whose server or line no longer exists in the current list is
                    // skipped, and the search goes on to the next user.
                    GameServerInfo srvInfo = ClientLogin.GetGameServerInfo(userData._szServerName);
                    if (srvInfo == null)
                    {
                        continue;
                    }
                    GameServerLine line = srvInfo.GetGameServerLine(userData._szLineGsId);
                    if (line == null)
                    {
                        continue;
                    }
                    // The recent entry is created only when both its template and its grid exist.
                    // The saved line name and id are refreshed from the live line either way.
                    if ((null != this.m_RecentCopyObj) && (null != this.m_RecentGrid))
                    {
                        GameObject recentObj = UnityEngine.Object.Instantiate(this.m_RecentCopyObj) as GameObject;
                        LineInfoBaseUI lineUI = new LineInfoBaseUI(recentObj, this.m_RecentGrid.transform, this);
                        lineUI.SetLineData(srvInfo.SrvName, line.LineName, line.LineGsId, line.LineState, line.IsNewLine, line.IsRecommend);
                        this.m_RecentSrvLst.Add(lineUI);
                        recentCount++;
                    }
                    userData._szLineName = line.LineName;
                    userData._szLineGsId = line.LineGsId;
                    // The loop stops at the first user that resolves to a live line, so at most
                    // one recent entry is built.
                    break;
                }
                if (null != this.m_RecentGrid)
                {
                    this.m_RecentGrid.Reposition();
                }
            }
            if (null != this.m_SrvLstGrid)
            {
                this.m_SrvLstGrid.Reposition();
                // Only when no recent entry was built, the first line of the first listed server
                // is selected and highlighted as the default.
                if ((recentCount == 0) && (firstSrv != null) && (firstSrv.FirstLine != null))
                {
                    firstSrv.FirstLine.OnSelect();
                    this.SetSelectServer(firstSrv.FirstLine);
                }
            }
            this.ResetPositionSrvLst();
            this.ClearSelectServerData();
        }

        /// <summary>
        /// Tweens the account-manage group to newVec over fDurtime seconds. AccountMgrOldPos holds
        /// the position to tween back to.
        /// </summary>
        public void MoveAccountManageUI(Vector3 newVec, float fDurtime)
        {
            if (null == this.m_AccountManage)
            {
                return;
            }
            TweenPosition.Begin(this.m_AccountManage, fDurtime, newVec, false);
        }

        /// <summary>
        /// Opens the start view and refreshes the player info. The selection effect asset is loaded
        /// on the first call only, because its unique id stays positive afterwards.
        /// </summary>
        public void ShowLoginButton()
        {
            this.SwitchGroup(GROUP_TYPE.GROUP_TYPE_START);
            this.RefreshPlayerIcon();
            if (this.m_iEffectUniqueId <= 0)
            {
                // The effect entry is looked up by a fixed id. If no entry is found, the id stays
                // zero and the next call tries again.
                EffectList effectInfo = DataLoader.GetInstance().GetEffectList(0x3bc);
                if (effectInfo != null)
                {
                    this.m_iEffectUniqueId = EffectTools.Instance.LoadAsset(effectInfo.M_szPKGName, (EFFECT_ID) effectInfo.M_wId, effectInfo.M_szName, true);
                }
            }
        }

        /// <summary>
        /// Progress is clamped to 0..1 before it is shown. For example, 1.3 shows as 1, and any
        /// value above 0.9 turns the background particle on. It is never turned off here.
        /// </summary>
        public void UpdateProgress(float fProgress)
        {
            if (null != this.m_ProgressBar)
            {
                float progress = Mathf.Clamp01(fProgress);
                this.m_ProgressBar.sliderValue = progress;
                if (((0.9f < progress) && (this.m_objMainPartical != null)) && !this.m_objMainPartical.activeSelf)
                {
                    this.m_objMainPartical.SetActive(true);
                }
            }
        }

        /// <summary>
        /// The flag is inverted because the radio button takes a disabled state.
        /// </summary>
        public void EnableRegisterBtn(bool bEnable)
        {
            if (null == this.m_RegisterRadioBtn)
            {
                return;
            }
            this.m_RegisterRadioBtn.OnDisableState(!bEnable);
        }

        /// <summary>
        /// Fills the start view's player info from the last login. With no last-login data or no
        /// save message, the info block is hidden.
        /// </summary>
        public void RefreshPlayerIcon()
        {
            if ((ClientLogin.LastLoginUserData == null) || (ClientLogin.LastLoginUserData._SaveMsg == null))
            {
                if (null != this.m_StartInfoGroup)
                {
                    if (null != this.m_vipHead)
                    {
                        this.m_vipHead.Reset(-1);
                    }
                    this.m_StartInfoGroup.SetActive(false);
                }
                return;
            }
            // In SDK builds the method returns before filling the icon and title. The info block
            // is hidden only when the VIP head widget exists.
            if (null != this.m_StartInfoGroup)
            {
                bool isSdk = CommonDefines.IsSDKVersion();
                if (isSdk)
                {
                    if (null != this.m_vipHead)
                    {
                        this.m_vipHead.Reset(-1);
                        this.m_StartInfoGroup.SetActive(false);
                    }
                    return;
                }
            }
            if (null != this.m_PlayerIcon)
            {
                // The same m_UserHeadIcon field that OnDestroyUI releases is passed here for the
                // photo texture.
                UserHeadIconWidget.ChangeUserHeadIconWidget(this.m_UserHeadIcon, ClientLogin.LastLoginUserData._SaveMsg.HeadIconId, this.m_PlayerIcon);
            }
            if (null != this.m_PlayerTitle)
            {
                this.m_PlayerTitle.ResetInfo(ClientLogin.LastLoginUserData._SaveMsg.Name, ClientLogin.LastLoginUserData._SaveMsg.Sex, ClientLogin.LastLoginUserData._SaveMsg.VipLevel, ClientLogin.LastLoginUserData._SaveMsg.TagId, null, -1);
            }
            if (ClientLogin.LastLoginUserData._SaveMsg.UsedFashionIds != null)
            {
                if ((null != this.m_vipName) && ClientLogin.LastLoginUserData._SaveMsg.UsedFashionIds.ContainsKey(0))
                {
                    this.m_vipName.Reset(ClientLogin.LastLoginUserData._SaveMsg.UsedFashionIds[0]);
                }
                if ((null != this.m_vipHead) && ClientLogin.LastLoginUserData._SaveMsg.UsedFashionIds.ContainsKey(2))
                {
                    this.m_vipHead.Reset(ClientLogin.LastLoginUserData._SaveMsg.UsedFashionIds[2]);
                }
            }
        }

        /// <summary>
        /// The bVis flag is inverted into the radio button's disabled state.
        /// </summary>
        public void SetSelectRoleOkBtnState(bool bVis)
        {
            if (null == this.m_SelectRoleRadioBtn)
            {
                return;
            }
            this.m_SelectRoleRadioBtn.OnDisableState(!bVis);
        }

        /// <summary>
        /// Highlights one line at a time by clearing the previous line's selection background
        /// first. A null argument leaves the current highlight as it is.
        /// </summary>
        public void SetSelectServer(LineInfoBaseUI BaseUI)
        {
            if (BaseUI == null)
            {
                return;
            }
            if (this.m_LastSelLineUI != null)
            {
                this.m_LastSelLineUI.SetSelBack(false);
            }
            BaseUI.SetSelBack(true);
            this.m_LastSelLineUI = BaseUI;
        }

        /// <summary>
        /// Shows the selection effect under transRoot. The instance is created from the loaded
        /// asset on the first show, then reparented and reset to zero local position and unit scale
        /// each time. Hiding only deactivates an existing instance.
        /// </summary>
        public void SetSelSrvEff(bool bShow, Transform transRoot)
        {
            if (bShow)
            {
                if (null == this.m_objEffect)
                {
                    // If ShowLoginButton has not loaded the asset yet, the creation runs with id
                    // 0.
                    this.m_objEffect = EffectTools.Instance.CreateEffectObject(this.m_iEffectUniqueId, false);
                }
                if (null != this.m_objEffect)
                {
                    this.m_objEffect.transform.parent = transRoot;
                    this.m_objEffect.transform.localPosition = Vector3.zero;
                    this.m_objEffect.transform.localScale = Vector3.one;
                    this.m_objEffect.SetActive(bShow);
                }
            }
            else if (null != this.m_objEffect)
            {
                this.m_objEffect.SetActive(bShow);
            }
        }

        /// <summary>
        /// The bVis flag is inverted into the radio button's disabled state.
        /// </summary>
        public void SetSelectServerOkBtnState(bool bVis)
        {
            if (null == this.m_SelectServerRadioBtn)
            {
                return;
            }
            this.m_SelectServerRadioBtn.OnDisableState(!bVis);
        }

        /// <summary>
        /// The notice URL template is formatted with the channel and the platform as its arguments,
        /// in that order, and opened in the logo notice view.
        /// </summary>
        private void OpenNoticePanelUI()
        {
            string url = StringFormat.Format(ConfigUpdate.Instance.GetNoticeURL(), new object[] { ChannelSdkController.zenvalor_getChannel(), GlobalValue.GetPlatform() });
            LogoLogic.OpenNoticeView(url, true);
        }

        /// <summary>
        /// Text of the login account input. It reads as empty when the input was not found, and a
        /// set is then ignored.
        /// </summary>
        public string LoginAcc
        {
            get
            {
                if (null == this.m_LoginAccInput)
                {
                    return string.Empty;
                }
                return this.m_LoginAccInput.text;
            }
            set
            {
                if (null != this.m_LoginAccInput)
                {
                    this.m_LoginAccInput.text = value;
                }
            }
        }

        /// <summary>
        /// Text of the login password input. It reads as empty when the input was not found, and a
        /// set is then ignored.
        /// </summary>
        public string LoginPsw
        {
            get
            {
                if (null == this.m_LoginPswInput)
                {
                    return string.Empty;
                }
                return this.m_LoginPswInput.text;
            }
            set
            {
                if (null != this.m_LoginPswInput)
                {
                    this.m_LoginPswInput.text = value;
                }
            }
        }

        /// <summary>
        /// Text of the register account input. SwitchGroup empties it on entry to the register
        /// view.
        /// </summary>
        public string RegisterAcc
        {
            get
            {
                if (null == this.m_RegAccInput)
                {
                    return string.Empty;
                }
                return this.m_RegAccInput.text;
            }
            set
            {
                if (null != this.m_RegAccInput)
                {
                    this.m_RegAccInput.text = value;
                }
            }
        }

        /// <summary>
        /// Text of the register password input. It reads as empty when the input was not found.
        /// </summary>
        public string RegisterPsw
        {
            get
            {
                if (null == this.m_RegPswInput)
                {
                    return string.Empty;
                }
                return this.m_RegPswInput.text;
            }
            set
            {
                if (null != this.m_RegPswInput)
                {
                    this.m_RegPswInput.text = value;
                }
            }
        }

        /// <summary>
        /// Text of the register confirm-password input. It reads as empty when the input was not
        /// found.
        /// </summary>
        public string RegisterRePsw
        {
            get
            {
                if (null == this.m_RegRePswInput)
                {
                    return string.Empty;
                }
                return this.m_RegRePswInput.text;
            }
            set
            {
                if (null != this.m_RegRePswInput)
                {
                    this.m_RegRePswInput.text = value;
                }
            }
        }

        /// <summary>
        /// Position saved at init before the account-manage group was hidden. It is Vector3.zero
        /// before init and after OnDestroyUI.
        /// </summary>
        public Vector3 AccountMgrOldPos =>
            this.m_vAccountManageOldPos;

        public UICenterOnChild RecentCenter =>
            this.m_RecentCenter;

        /// <summary>
        /// Number of recent-server entries. With at most one entry built per server-list build,
        /// this is 0 or 1 after OpenSelectServerUI.
        /// </summary>
        public int RecentSrvCount
        {
            get
            {
                if (this.m_RecentSrvLst != null)
                {
                    return this.m_RecentSrvLst.Count;
                }
                return 0;
            }
        }

        /// <summary>
        /// The live list, not a copy, so changes made by callers affect the one CloseSelectServerUI
        /// clears.
        /// </summary>
        public List<LineInfoBaseUI> RecentSrvLst =>
            this.m_RecentSrvLst;

        /// <summary>
        /// The live server entry list. It is emptied by CloseSelectServerUI.
        /// </summary>
        public List<SrvInfoBaseUI> SrvLst =>
            this.m_SrvLst;

        /// <summary>
        /// Views that SwitchGroup can show. HIDE_ALL fades out every group.
        /// </summary>
        public enum GROUP_TYPE
        {
            GROUP_TYPE_LOADING,
            GROUP_TYPE_START,
            GROUP_TYPE_ACCOUNT,
            GROUP_TYPE_REGISTER,
            GROUP_TYPE_SELECTROLE,
            GROUP_TYPE_SELECTSERVER,
            HIDE_ALL
        }

        // Which register input a RegisterAccEvent checks.
        public enum REGISTER_TYPE
        {
            Account,
            Password,
            PasswordConfirm
        }

        /// <summary>
        /// Register outcomes for ShowError. None produces no message.
        /// </summary>
        public enum REGISTER_ERROR_CODE
        {
            None,
            Registered,
            AccFromatErr,
            PswFromatErr,
            RePswFromatErr
        }
    }
}
