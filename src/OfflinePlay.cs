/*
 * Keeps one shared instance that tracks whether the player is online and lets the client start and
 * play without a server. OnSendChannelLoginMsg and OnSendRalvilorLoginMsg store the last login
 * messages so ChannelReLogin can send them again after a connection drop. m_bLastOnline is set
 * when a login or relogin succeeds, and cleared when the connection drops or the player returns to
 * login. OnDisconnect waits until a later frame, then either goes back to the login UI or shows
 * the reconnect panel. StartOfflinePlay builds the user info from the last saved login or from
 * fixed values, fills 52 avatar slots, hands them to the bag and the player, and enters the main
 * scene.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using UnityEngine;

public class OfflinePlay
{
    /// <summary>
    /// Created on the first GetInstance call and null until then.
    /// </summary>
    static OfflinePlay s_Instance = null;
    /// <summary>
    /// Only StartOfflinePlay sets this, and nothing in this class clears it.
    /// </summary>
    private bool m_bOfflinePlay;
    /// <summary>
    /// True from a successful login or relogin until the next disconnect or OnSelfReturnToLogin.
    /// OnDisconnect and CheckServerConnect check it before they do anything.
    /// </summary>
    private bool m_bLastOnline;

    //########连接服务器相关代码#########
    private IxbeLix.CSTokenLoginMsg m_ChannelLoginMsg;
    private IxbeLix.CSRalvilorUserLoginMsg m_RalvilorLoginMsg;
    //########连接服务器相关代码#########
    private bool m_bReadLastOnlineData = false;
    private bool m_bHasLastOnlineData = false;

    public static OfflinePlay GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new OfflinePlay();
        }
        return s_Instance;
    }

    public bool IsOfflinePlay()
    {
        return m_bOfflinePlay;
    }

    public bool IsLastOnline()
    {
        return m_bLastOnline;
    }

    public void SetHasLastOnlineData()
    {
        // Marks the cache as checked and positive, so later IsHaveLastOnlineAvatarData calls skip
        // the ConfigDB read.
        m_bReadLastOnlineData = true;
        m_bHasLastOnlineData = true;
    }

    public void OnSelfReturnToLogin()
    {
        m_bLastOnline = false;
    }

    //取得是否玩家曾经在线，0代表从来没有登陆过，那么需要更新选角界面
    public bool IsHaveLastOnlineAvatarData()
    {
        // Only the first call reads ConfigDB. Later calls return the cached answer even if
        // ControlPlayer.PlayerAccountId changes.
        if (m_bReadLastOnlineData)
        {
            return m_bHasLastOnlineData;
        }
        else
        {
            m_bReadLastOnlineData = true;
        }
        m_bHasLastOnlineData = false;
        string szAvatarData = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_SAVEDATA_AVATAR, ControlPlayer.PlayerAccountId);
        // Any non-empty saved avatar string counts as data, and its format is not checked here.
        if (!string.IsNullOrEmpty(szAvatarData))
        {
            m_bHasLastOnlineData = true;
        }
        return m_bHasLastOnlineData;
    }

    public void OnSendChannelLoginMsg(IxbeLix.CSTokenLoginMsg Msg)
    {
        m_ChannelLoginMsg = Msg;
    }

    public void OnSendRalvilorLoginMsg(IxbeLix.CSRalvilorUserLoginMsg Msg)
    {
        m_RalvilorLoginMsg = Msg;
    }

    public void OnLoginSuccess()
    {
        m_bLastOnline = true;
    }

    public void OnReLoginSuccess()
    {
        SoundTools.ClearAllTweenVolume();

        // The ground room is left only when the player is not in an invite room, because the
        // invite room is checked first.
        if (MatchRoom.Instance.InInviteRoom)//假如在好友对战房间里面
        {
            MusicDanceMain.GetInstance().SelfExitDanceRoom(false);
        }
        else if (GroundRoom.GetInstance().IsInGroundRoom())
        {
            GroundRoom.GetInstance().DoExitGroundRoom();
        }
        if (WeddingProcessLogic.Instance.bStart)
        {
            WeddingData.GetInstance.BackRoom(true);
        }

        if (NoviceGuideMgr.instance.IsPlayingGuide())
        {
            DynamicUI.GetInstance().DestroyAllUI();
        }
        m_bLastOnline = true;

        ShowReconnectLoading((int)EShowReconnectType.ClosePanel);

        // The main menu fades back in only when no dynamic UI is listed, for example after
        // DestroyAllUI has run above.
        if (DynamicUI.GetInstance().GetListUIIDCount() < 1)
        {
            GUIGameMain pMenu = DynamicUI.GetInstance().GameMainUI;
            if (null != pMenu && pMenu.IsCreate())
                pMenu.SendFadeInMessage();
        }

        //让光羽翼在重新连接成功的时候，重新申请羽翼特效
        EventMgr.Instance.FireEvent(EEventType.ReconnectSuccess_SendFBAuthority, null);

        //尝试打开等待自动播放的界面
        AutoShowUIMgr.GetInstance().CheckAutoShowNextUI();

        MiniVersionManager.Instance.CheckDownLoadDone();// 连网重登录，检测是否需要下载新版本
    }

    public void OnRecv_ServerPingMsg()
    {
        // A server ping reply closes the reconnect panel that CheckServerConnect opened.
        ShowReconnectLoading((int)EShowReconnectType.ClosePanel);
    }

    public void ChannelReLogin()
    {
        // Zenvalor and VN builds send the stored token login again, while Ralvilor builds send the
        // stored user login again. Nothing is sent if no message was stored or no build type
        // matches.
        if (CommonDefines.IsZenvalorVersion() || CommonDefines.IsVNVersion())
        {
            if (m_ChannelLoginMsg == null)
            {
                return;
            }
            // This changes the stored message itself, so it stays marked as a reconnect for any
            // later send.
            m_ChannelLoginMsg.IsReconnect = true;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(m_ChannelLoginMsg);
            if (GlobalScriptInstanceMgr.Instance._NetWork != null)
                GlobalScriptInstanceMgr.Instance._NetWork.SetReconnectTimeoutEnable(true);
        }
        else if (CommonDefines.IsRALVILORVersion())
        {
            if (m_RalvilorLoginMsg == null)
            {
                return;
            }
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(m_RalvilorLoginMsg);
            if (GlobalScriptInstanceMgr.Instance._NetWork != null)
                GlobalScriptInstanceMgr.Instance._NetWork.SetReconnectTimeoutEnable(true);
        }
    }

    //检测但连接断开的时候，需要显示等待页面
    public void OnDisconnect()
    {
        // Only the first disconnect after being online schedules handling. Later disconnects do
        // nothing until a login succeeds again.
        if (m_bLastOnline)
        {
            m_bLastOnline = false;
            //等上一个断线帧处理完成后再处理本次断线导致的等待界面展示，避免本次断线导致的等待界面遮挡了一些重要界面
            MainLoopScript.AddNextFrameCallHandler(NextFrameHandleDisconnect, null, 5);
        }
    }
    //本帧断线了，等待下一帧处理断线消息，服务器主动断开的协议如 S2C_KickoffMsg, S2C_KickoffOtherLoginMsg, S2C_KickoffMsg, Efun平台的异地踢人消息，也会提示断线，但有更重要的弹窗界面提示玩家，不能再弹出一个等待界面把这个重要弹窗界面给遮挡住了
    private void NextFrameHandleDisconnect(System.Object ObjParam)
    {
        // If automatic reconnect is not possible, the client returns to the login UI; otherwise it
        // shows the reconnect panel.
        if (!GlobalScriptInstanceMgr.Instance._NetWork.CanAutoReconnect())
        {
            DynamicUI.GetInstance().ReturnToLoginUI();
        }
        else
        {
            ShowReconnectLoading((int)EShowReconnectType.ShowPanel);
        }
    }

    public void ShowReconnectLoading(int iShowType)
    {
        // iShowType is an EShowReconnectType value cast to int, and the event passes it on
        // unchanged.
        EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowReconnect, iShowType);
        if (iShowType == (int)EShowReconnectType.ShowPanel)
        {
            // Showing the panel ends any running novice guide and starts a new one with argument
            // 0.
            if (NoviceGuideMgr.instance.IsPlayingGuide())
            {
                NoviceGuideMgr.instance.ExitAndStartNewGuide(0);
            }
        }
    }

    public void CheckServerConnect()
    {
        // Runs only while online: it sends one client ping and shows the reconnect panel, which
        // OnRecv_ServerPingMsg closes when the reply comes back.
        if (m_bLastOnline )
        {
            //发送一次ping
            IxbeLix.CSClientPingMsg pinmsg = new IxbeLix.CSClientPingMsg();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pinmsg);

            ShowReconnectLoading((int)EShowReconnectType.ShowPanel);
        }
    }
    



    //产生一套按职业的随机角色数据
    public AvatarEquip[] RandDefaultModel(int nSex, ref int iFinalModelId)
    {
        // Takes the first base-config model whose sex equals nSex. It returns null if the base
        // config or the novice avatar data is missing.
        BaseCfg pBaseCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
        if (pBaseCfg == null)
            return null;

        DataLoader pDataLoader = DataLoader.GetInstance();
        List<int> listIDs = new List<int>();
        for (int nIndex = 0; nIndex < pDataLoader.InitAvatarCount(); nIndex++)
        {
            if (pDataLoader.GetSexFromBaseConfig(nIndex) == nSex)
            {
                listIDs.Add(pDataLoader.GetModelIdFromBaseConfig(nIndex));
            }
        }

        if (listIDs.Count > 0)
        {
            // With no model for this sex, iFinalModelId keeps the caller's value. For example, ids
            // [3, 5] give 3.
            iFinalModelId = listIDs[0];
        }

        NoviceAvatar pNoviceAvatar = pDataLoader.GetAvtInitConf(iFinalModelId);
        if (pNoviceAvatar == null || pNoviceAvatar.Avatar == null)
            return null;

        // There are 52 slots. Index n is cast to EAvatarParts and gets that part's starting avatar
        // id from the novice config.
        AvatarEquip[] ArrAvatar = new AvatarEquip[52];
        for (int nIndex = 0; nIndex < 52; nIndex++)
        {
            ArrAvatar[nIndex] = new AvatarEquip();
            ArrAvatar[nIndex].nAvatarID = pDataLoader.GetInitAvtIdByPart((EAvatarParts)nIndex, pNoviceAvatar);
        }
        return ArrAvatar;
    }

    //产生一套按职业的随机角色数据
    public AvatarEquip[] GetDefaultModel(int nSex, int iModelId, bool bRobot)
    {
        // With iModelId of -1, a model of this sex is picked at random. Any other id must be one
        // of the models for nSex, or the method returns null.
        BaseCfg pBaseCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
        if (pBaseCfg == null)
            return null;

        // Stays 1 when iModelId is -1 and no model matches the sex.
        int iFinalModelId = 1;
        DataLoader pDataLoader = DataLoader.GetInstance();
        List<int> listIDs = new List<int>();
        for (int nIndex = 0; nIndex < pDataLoader.InitAvatarCount(); nIndex++)
        {
            if (pDataLoader.GetSexFromBaseConfig(nIndex) == nSex)
            {
                listIDs.Add(pDataLoader.GetModelIdFromBaseConfig(nIndex));
            }
        }

        if (-1 == iModelId)
        {
            if (listIDs.Count == 1)
                iFinalModelId = listIDs[0];
            else if (listIDs.Count > 1)
            {
                // Unity's integer Random.Range leaves out the upper bound. For example, Count 3
                // gives 0, 1 or 2.
                int randomSub = UnityEngine.Random.Range(0, listIDs.Count);
                iFinalModelId = listIDs[randomSub];
            }
        }
        else
        {
            bool bFind = false;
            for (int nIndex = 0; nIndex < listIDs.Count; nIndex++)
            {
                if (iModelId == listIDs[nIndex])
                {
                    bFind = true;
                    iFinalModelId = iModelId;
                    break;
                }
            }

            // A requested id that is not listed for this sex returns null and does not fall back
            // to another model.
            if (bFind == false)
                return null;
        }

        NoviceAvatar pNoviceAvatar = pDataLoader.GetAvtInitConf(iFinalModelId);
        if (pNoviceAvatar == null)
            return null;

        AvatarEquip[] ArrAvatar = new AvatarEquip[52];
        for (int nIndex = 0; nIndex < 52; nIndex++)
        {
            ArrAvatar[nIndex] = new AvatarEquip();
            ArrAvatar[nIndex].nAvatarID = pDataLoader.GetInitAvtIdByPart((EAvatarParts)nIndex, pNoviceAvatar);
        }

        return ArrAvatar;
    }

    public void StartOfflinePlay()
    {
        //##########线上登录过，离线启动，显示上次信息##########
        //##########线上没登陆过，离线启动，显示随机职业#########
        IxbeLix.SCUserInfoMsg msg = new IxbeLix.SCUserInfoMsg();

        BaseCfg pBaseCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
        // Without a base config the offline start stops here, before any flag or UI changes.
        if (pBaseCfg == null)
            return;

        IxbeLix.SCUserInfoMsg pSavedMsg = null;
        if (ClientLogin.LastLoginUserData != null)
        {
            pSavedMsg = ClientLogin.LastLoginUserData._SaveMsg;
        }

        // Saved last-login data restores identity and server choice, including account and
        // password. Otherwise fixed placeholder values are used.
        if (pSavedMsg != null)
        {
            msg.Sex = pSavedMsg.Sex;
            msg.CharId = pSavedMsg.CharId;
            msg.Name = pSavedMsg.Name;
            msg.AccountId = pSavedMsg.AccountId;
            msg.HeadIconId = pSavedMsg.HeadIconId;
            msg.BodyAdjVal = pSavedMsg.BodyAdjVal;
            msg.Ib = pSavedMsg.Ib;
            msg.Gold = pSavedMsg.Gold;
            msg.Level = pSavedMsg.Level;

            ClientLogin.SelSrvName = ClientLogin.LastLoginUserData._szServerName;
            ClientLogin.SelLineName = ClientLogin.LastLoginUserData._szLineName;
            ClientLogin.SelLineGsId = ClientLogin.LastLoginUserData._szLineGsId;
            ClientLogin.Account = ClientLogin.LastLoginUserData._szAccount;
            ClientLogin.Password = ClientLogin.LastLoginUserData._szPassword;
        }
        else
        {
            msg.Sex = 1;
            msg.CharId = 1;
            msg.Name = "User";
            msg.AccountId = 0;
            msg.HeadIconId = "1";
            msg.BodyAdjVal = 0;
            msg.Ib = 0;
            msg.Gold = 0;
            msg.Level = 100;
        }

        bool bValid = true;
        int[] ArrAvatarModelIDs = new int[52];
        char[] chrSplitMergeLine = new char[] { '_' };
        char[] chrSplitMergeComma = new char[] { ',' };

        string AvatarData = string.Empty;
        // The avatar data is looked up by msg.AccountId, so the placeholder path reads the entry
        // for account 0.
        AvatarData = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_SAVEDATA_AVATAR, msg.AccountId);

        // If an account is remembered but has no avatar data, a tip is shown, the login fields are
        // cleared and the start is abandoned. With no account, a different tip is shown and a
        // default model is used instead.
        if (!string.IsNullOrEmpty(ClientLogin.Account))
        {
            if (string.IsNullOrEmpty(AvatarData))
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OFFLINE_ACCOUNT_LOGIN_ERROR, 5f);

                ClientLogin.Account = string.Empty;
                DynamicUI.GetInstance().LoginUI.LoginAcc = string.Empty;

                ClientLogin.Password = string.Empty;
                DynamicUI.GetInstance().LoginUI.LoginPsw = string.Empty;

                bValid = false;

                return;
            }
        }
        else
        {
            if (string.IsNullOrEmpty(AvatarData))
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OFFLINE_IMMEDIATELY_LOGIN_ERROR, 5f);
                bValid = false;
            }
        }

        if (bValid)
        {
            // Expected format is three '_'-separated parts: sex, model id, then comma-separated
            // avatar ids. For example, "1_2_101,102" gives sex 1, model 2, and slots 0 and 1 set
            // to 101 and 102. Any other shape leaves every slot at 0.
            string[] szModelID = AvatarData.Split(chrSplitMergeLine, StringSplitOptions.RemoveEmptyEntries);
            if (szModelID != null && szModelID.Length == 3)
            {
                byte bModelId = GlobalFunction.ParseByte(szModelID[0]);
                msg.ModelId = GlobalFunction.ParseByte(szModelID[1]);
                // ModelId comes from the second part either way. Only a male or female value in
                // the first part updates the selected sex and fills the avatar slots.
                if (bModelId == (int)IxbeLix.Sex.MALE || bModelId == (int)IxbeLix.Sex.FEMALE)
                {
                    MusicDanceMain.GetInstance().SELECTED_SEX = bModelId;
                    msg.Sex = bModelId;

                    string[] szAvatars = szModelID[2].Split(chrSplitMergeComma, StringSplitOptions.RemoveEmptyEntries);
                    if (szAvatars != null)
                    {
                        // Ids beyond 52 are dropped, and slots with no id stay 0.
                        for (int nAvatarRows = 0; nAvatarRows < szAvatars.Length && nAvatarRows < ArrAvatarModelIDs.Length; nAvatarRows++)
                        {
                            ArrAvatarModelIDs[nAvatarRows] = GlobalFunction.ParseInt(szAvatars[nAvatarRows]);
                        }
                    }
                }
            }
        }
        else
        {
            // Starts at 1. RandDefaultModel replaces it only when a model of msg.Sex exists.
            int final_model = 1;
            AvatarEquip[] arrAvatars = RandDefaultModel(msg.Sex, ref final_model);
            if (arrAvatars != null)
            {
                for (int nAvatarRows = 0; nAvatarRows < arrAvatars.Length && nAvatarRows < ArrAvatarModelIDs.Length; nAvatarRows++)
                {
                    ArrAvatarModelIDs[nAvatarRows] = arrAvatars[nAvatarRows].nAvatarID;
                }
            }

            // The byte cast keeps only the low 8 bits of the model id.
            msg.ModelId = (byte)(final_model);
        }

        // Each of the 52 slots becomes a bag item with instance id index+1 (1 to 52), the slot's
        // template id, and ValidTime -1.
        for (int nIndex = 0; nIndex < 52; nIndex++)
        {
            IxbeLix.AvatarItemInfo pInstance = new IxbeLix.AvatarItemInfo();
            pInstance.InstanceId = nIndex + 1;
            pInstance.TemplateId = ArrAvatarModelIDs[nIndex];
            pInstance.ValidTime = -1;

            //#################################################
            //##将protobuff的数据填充到对应的avatarequip中来
            //#################################################
            Bag.Instance.AddPlayerEquip(pInstance);
        }

        ControlPlayer.OnRecvUserInfo(msg);

        PlayerControl.GetInstance().CreateControlPlayer();

        // Set after the control player is created, and IsOfflinePlay reports it from then on.
        m_bOfflinePlay = true;

        //###########启动游戏逻辑代码#################
        DynamicUI.GetInstance().DestroyAllUI();

        //进入游戏之前的内存记录
        MemoryUseCheck.Instance.BeforeLoginMem = PlatformControl.GetTotalMemory() / 1024;
        // Logs the memory figure just stored, which is total memory divided by 1024.
        MemoryUseCheck.Instance.OutputMemLog();

        DynamicUI.GetInstance().EnterGameMainScene();
        //###########启动游戏逻辑代码#################
    }
}
