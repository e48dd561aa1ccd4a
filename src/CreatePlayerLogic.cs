/*
 * Drives the character-creation screen as a single shared instance. InitPlayerVOListData turns
 * novice avatar configs into per-sex entry lists, and InitData builds a preview player under each
 * parent node, hides them, requests a random name and starts a timed idle-animation loop.
 * ChangeAvtModel and ChangeFacade track the selected sex and 1-based model index in CreateData,
 * play the show animation and move a per-sex effect object next to the chosen model.
 * Send_CreatePlayer checks the name and sends CreateData; on success Recv_CreatePlayer destroys
 * the previews, effects and UI and stops the update handler. Renaming an existing character goes
 * through Send_ChangeName and Recv_ChangeName.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using IxbeLix;

public class CreatePlayerLogic 
{
    private bool m_bCreatedPlayer;
	/// <summary>
	/// The outgoing create request, filled in step by step: Sex and the model and icon ids by
	/// ChangeAvtModel and ChangeFacade, and Name by the random-name reply or by the panel input
	/// just before sending.
	/// </summary>
	private CSCreateNewCharMsg m_CreatePlayerData = new CSCreateNewCharMsg();

	/// <summary>
	/// An absolute deadline in Time.realtimeSinceStartup seconds, not a countdown; OnUpdateAnim
	/// compares the current time against it on every update.
	/// </summary>
	private System.Single m_fToNextAnimTime;

    /// <summary>
    /// Created lazily the first time a male model is shown, then reused and reparented on each
    /// later selection, and destroyed only after a successful create.
    /// </summary>
    private GameObject m_objMaleEff;
    private int m_iMaleEffUid;

    private GameObject m_objFemaleEff;
    private int m_iFemaleEffUid;

    private int m_iFemaleModelId;
    private int m_iMaleModelId;

    /// <summary>
    /// 1-based, so ChangeFacade and OnUpdateAnim subtract one before indexing the lists through
    /// GetPlayer.
    /// </summary>
    private int m_selectModelIndex;

    /// <summary>
    /// Eagerly built singleton, so every caller shares the lists, CreateData and the selection
    /// state.
    /// </summary>
    private static readonly CreatePlayerLogic g_Instance = new CreatePlayerLogic();

	public static Vector3 Hide_Player_Pos = new Vector3(-4000, 0, 0);
    public static CreatePlayerLogic Instance
    {
        get { return g_Instance; }
    }

	public CSCreateNewCharMsg CreateData
	{
		get { return m_CreatePlayerData; }
		set { m_CreatePlayerData = value; }
	}

    public int MaleEffUid
    {
        get { return m_iMaleEffUid; }
        set { m_iMaleEffUid = value; }
    }

    public int FemaleEffUid
    {
        get { return m_iFemaleEffUid; }
        set { m_iFemaleEffUid = value; }
    }
    /// <summary>
    /// Only 0 picks the boys list; any other value, including the 2 that ShowUI and ClearPlayerList
    /// store, returns the girls list.
    /// </summary>
    public List<CreatePlayerVO> GetCreateListBySex(int sex)
    {
        if (0 == sex)
        {
            return m_boysPlayerVOList;
        }
        else
        {
            return m_girlsPlayerVOList;
        }
    }

    /// <summary>
    ///  sex : 性别 0为男, 1为女
    ///  index: 位置, 从前往后依次为0、1、2、3...
    /// </summary>
    public DancePlayer GetPlayer(byte sex, int index)
    {
        // Returns null when the index is out of range, and also when the entry exists but
        // CreateDancePlayerList gave it no player. For example, with 3 boy configs and 2 parent
        // nodes, GetPlayer(0, 2) returns null.
        if(index >= GetCreateListBySex(sex).Count)
        {
            return null;
        }

        if(index < 0)
        {
            return null;
        }

        return GetCreateListBySex(sex)[index].player;
    }

    /// <summary>
    /// Maps each animation role to a fixed animation id; callers pass the IDLE id as the follow-up
    /// clip so that LEISURE and SHOW return to the loop afterwards.
    /// </summary>
    public int GetCreatePlayerAnimId(ECP_AnimType eType)
    {
        int iAnimId = 0;
        switch(eType)
        {
            case ECP_AnimType.LEISURE:          // 休闲
                {
                    iAnimId = 306;
                }
                break;
            case ECP_AnimType.SHOW:             // 展示
                {
                    iAnimId = 14;
                }
                break;
            case ECP_AnimType.STATIC:           // 静止
                {
                    iAnimId = 107;
                }
                break;
            case ECP_AnimType.IDLE:             // 循环
                {
                    iAnimId = 10;
                }
                break;
            // Any unlisted enum value gets the same id as STATIC.
            default:
                {
                    iAnimId = 107;
                }
                break;
        }

        return iAnimId;
    }

    private GUICreatePlayerMain mPanel;
    public GUICreatePlayerMain panel
    {
        get { return mPanel; }
        set { mPanel = value; }
    }

    /// <summary>
    /// Filled by InitPlayerVOListData and emptied only by ClearPlayerList; the list position
    /// matches the parent-node position used in CreateDancePlayerList.
    /// </summary>
    private List<CreatePlayerVO> m_boysPlayerVOList = new List<CreatePlayerVO>();
    private List<CreatePlayerVO> m_girlsPlayerVOList = new List<CreatePlayerVO>();

    /// <summary>
    /// Entries are appended without clearing, and null configs are skipped, so list order follows
    /// config order minus the nulls. Does nothing if the avatar map or its list is missing.
    /// </summary>
    public  void InitPlayerVOListData()
    {
        if (DataLoader.GetInstance().m_avtInitMap != null
            && DataLoader.GetInstance().m_avtInitMap.VNoviceAvatar != null)
        {
            List<NoviceAvatar> avtConfList = DataLoader.GetInstance().m_avtInitMap.VNoviceAvatar;
            for (int i = 0, iCount = avtConfList.Count; i < iCount; i++)
            {
                NoviceAvatar avtConf = avtConfList[i];
                if(avtConf == null)
                {
                    continue;
                }

               CreatePlayerVO vo = new CreatePlayerVO();
               vo.avtConf = avtConf;

               // Sex 0 goes to the boys list and every other value to the girls list, the same
               // split GetCreateListBySex uses.
               if(avtConf.Sex == 0)
               {
                   m_boysPlayerVOList.Add(vo);
               }
               else
               {
                   m_girlsPlayerVOList.Add(vo);
               }
            }
        }
    }

    public void ShowUI()
    {
        {
            // 2 is neither of the sex values 0 and 1, so the first ChangeAvtModel call after the
            // UI opens never hits its same-selection early return.
            CreateData.Sex = 2;
        }
        // All other UI is torn down first, so the create-player panel opens on its own.
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CREATE_PLAYER, GUIBase.EUIShowType.Main);
    }

    /// <summary>
    /// Requires panel to be assigned beforehand, because it is called below without a null check.
    /// Both parent lists must be non-empty, or nothing at all is built.
    /// </summary>
    public void InitData(List<GameObject> boysParentList, List<GameObject> girlsParentList)
    {
        if (boysParentList == null || boysParentList.Count <= 0 ||
            girlsParentList == null || girlsParentList.Count <= 0)
        {
            return;
        }

        CreateDancePlayerList(boysParentList, m_boysPlayerVOList);
        CreateDancePlayerList(girlsParentList, m_girlsPlayerVOList);
        // Previews are built first and then hidden, so none is visible until the panel reveals
        // one.
        HidePlayerAvt(m_boysPlayerVOList);
        HidePlayerAvt(m_girlsPlayerVOList);

        // Runs before Send_RandomName, so the random-name request carries whatever Sex this
        // selection call leaves in CreateData.
        panel.SelectedPlayerSex(1);

        Send_RandomName();

        // Range(10, 20) with ints excludes 20, so the first leisure animation fires 10 to 19 whole
        // seconds from now; for example, at 100.5 the deadline lands between 110.5 and 119.5.
        ResetNextAnimTime();
        // Removed again only in Recv_CreatePlayer on a successful create.
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Normal, OnUpdateAnim);
    }

    /// <summary>
    /// Pairs entry i with parent node i. Entries beyond the node count, or without a config, keep a
    /// null player, and GetPlayer treats them as absent.
    /// </summary>
    private void CreateDancePlayerList(List<GameObject> parentList, List<CreatePlayerVO> createList)
    {
        if(parentList == null || createList == null)
        {
            return;
        }

        for (int i = 0, iCount = createList.Count; i < iCount; i++)
        {
            CreatePlayerVO vo = createList[i];
            GameObject objParentNode = null;
            if (i < parentList.Count)
            {
                objParentNode = parentList[i];
            }

            if (vo.avtConf != null && objParentNode != null)
            {
                PartnerInfo info = new PartnerInfo();
                info.PlayerBaseInfo = new PlayerBaseInfo();
                info.PlayerBaseInfo.Sex = (byte)vo.avtConf.Sex;
                info.ModelId = (short)vo.avtConf.ID;
                List<PlayerIcon> icons = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerIcon(info.PlayerBaseInfo.Sex);
                if (icons != null && icons.Count > 0)
                {
                    // Unity's integer Range excludes the maximum, so every index from 0 to Count-1
                    // can be picked, giving each preview a random head icon of its sex.
                    int rndIndex = Random.Range(0, icons.Count);
                    if (icons[rndIndex] != null)
                    {
                        info.PlayerBaseInfo.HeadIcon = icons[rndIndex].SzId.ToString();
                    }
                }

                DancePlayer newPlayer = PlayerControl.GetInstance().CreateRoleSelect(info);
                if (null != newPlayer)
                {
                    newPlayer.SetupCreatePlayerAnim();
                    newPlayer.PlayAnimation(GetCreatePlayerAnimId(ECP_AnimType.IDLE), 0.2f, null);
                    newPlayer.PlayerLayer = ELayer.UI2D;
                    // Parented first, so the zero local position and identity rotation place the
                    // model exactly on its slot node.
                    newPlayer.transform.parent = objParentNode.transform;
                    newPlayer.PlayerScale = Vector3.one;
                    newPlayer.transform.localPosition = Vector3.zero;
                    newPlayer.transform.rotation = Quaternion.identity;
                    newPlayer.SetUseDynamicLight(true);

                    vo.parent = objParentNode;
                    vo.player = newPlayer;

                }
            }
        }
    }

    /// <summary>
    /// Hides every preview through ShowPlayer(false), skipping null entries but not entries whose
    /// player was never created.
    /// </summary>
    private void HidePlayerAvt(List<CreatePlayerVO> createList)
    {
        if(createList != null)
        {
            for (int i = 0, iCount = createList.Count; i < iCount; i++)
            {
                CreatePlayerVO vo = createList[i];
                if (vo != null)
                {
                    vo.ShowPlayer(false);
                }
            }
        }
    }

    /// <summary>
    /// Uses real time rather than the fElapse argument, so the interval is unaffected by time
    /// scale.
    /// </summary>
    private void OnUpdateAnim(float fElapse)
    {
        // 到达播放休闲动画的时间了
        if (m_fToNextAnimTime <= Time.realtimeSinceStartup)
        {
            // The next deadline is set before playing, so a missing player only skips this turn
            // and does not retrigger on every frame.
            ResetNextAnimTime();

            // Like ChangeFacade, this turns the 1-based m_selectModelIndex into the 0-based
            // GetPlayer index; keep the two call sites in mind before changing either indexing.
            DancePlayer player = GetPlayer(this.CreateData.Sex, m_selectModelIndex - 1);
            if (null != player)
            {
                // 播放休闲动作
                player.PlayAnimation(GetCreatePlayerAnimId(ECP_AnimType.LEISURE), GetCreatePlayerAnimId(ECP_AnimType.IDLE), 0.2f);
            }
        }
    }


    /// <summary>
    /// 重置下一次播放休闲动画的时间
    /// </summary>
    private void ResetNextAnimTime()
    {
        // 2011-10-09 新需求再把20秒改为10-20秒随机
        m_fToNextAnimTime = Time.realtimeSinceStartup + UnityEngine.Random.Range(10, 20);
    }

    private float m_fSelectedPlayerTick;

    private string lastSaveName;
    /// <summary>
    /// Updates the selection state and the panel only when mPanel exists; without a panel the call
    /// changes nothing.
    /// </summary>
    public void ChangeAvtModel(byte bSex, int modelIndex)
    {
        // 2012-01-11 因为这里切产什么时候都会被调用所以多了限制条件，避免如果是同一个人的时候不会培切
        if ((this.CreateData.Sex == bSex && this.m_selectModelIndex == modelIndex) == true)
        {
            // Choosing the already selected sex and index again neither replays the show animation
            // nor touches the effects.
            return;
        }

        if (mPanel != null)
        {
            m_selectModelIndex = modelIndex;
            CreateData.Sex = bSex;
            mPanel.ChangeAvtModel(CreateData.Sex, modelIndex);
            ChangeFacade(bSex, modelIndex);
        }
    }
    /// <summary>
    /// Copies the chosen preview's model and icon ids into CreateData, plays SHOW followed by IDLE,
    /// moves that sex's effect onto the preview's slot and plays the show sound.
    /// </summary>
    private void ChangeFacade(byte bSex, int modelIndex)
    {
        DancePlayer player = GetPlayer(bSex, modelIndex - 1);
        if (null == player)
        {
            return;
        }
        
        
        // The model id is narrowed to byte for the request message.
        this.CreateData.ModelId = (byte)(player.ModelId);
        this.CreateData.HeadIconId = player.HeadIconId;
        player.PlayAnimation(GetCreatePlayerAnimId(ECP_AnimType.SHOW), GetCreatePlayerAnimId(ECP_AnimType.IDLE), 0.2f);

        // Reads Sex from CreateData, which ChangeAvtModel has already set to bSex before this
        // call.
        bool bMale = this.CreateData.Sex == 0;

#region
        if (bMale)
        {
            // A uid of 0 or less means no effect is created for that sex; the effect branch is
            // then skipped and only the toggles below apply.
            if (null == m_objMaleEff && MaleEffUid > 0)
            {
                m_objMaleEff = EffectTools.Instance.CreateEffectObject(MaleEffUid, false);
            }
            if (null != m_objMaleEff)
            {
                // The effect shares the player's parent and copies its local position and scale,
                // so it sits on the same slot as the selected model.
                m_objMaleEff.transform.parent = player.transform.parent;
                m_objMaleEff.transform.localPosition = player.gameObject.transform.localPosition;
                m_objMaleEff.transform.localScale = player.gameObject.transform.localScale;
            }
        }
        else
        {
            if (null == m_objFemaleEff && FemaleEffUid > 0)
            {
                m_objFemaleEff = EffectTools.Instance.CreateEffectObject(FemaleEffUid, false);
            }
            if (null != m_objFemaleEff)
            {
                m_objFemaleEff.transform.parent = player.transform.parent;
                m_objFemaleEff.transform.localPosition = player.gameObject.transform.localPosition;
                m_objFemaleEff.transform.localScale = player.gameObject.transform.localScale;
            }
        }
        #endregion
        // Both effects are toggled on every selection, so only the effect for the current sex
        // stays visible even after switching back and forth.
        if (null != m_objMaleEff)
        {
            m_objMaleEff.SetActive(bMale);
        }
        if (null != m_objFemaleEff)
        {
            m_objFemaleEff.SetActive(!bMale);
        }
        if (GlobalScriptInstanceMgr.Instance._DataLoader.soundCfg != null)
        {
            SoundTools.PlaySound((SOUND_ID)GlobalScriptInstanceMgr.Instance._DataLoader.soundCfg.ActionShow,1,false);
        }
    }

    /// <summary>
    /// 请求创建角色
    /// </summary>
	public void Send_CreatePlayer()
	{
        // Without a live connection, the only path is an OK box that returns to the login UI.
        if (null == GlobalScriptInstanceMgr.Instance._NetWork || GlobalScriptInstanceMgr.Instance._NetWork.IsConnected() == false)
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.NO_NETWORK_QUIT_LOGINE, ReturnToLogin);
            return;
        }

        ClientLog.Instance.Log("!!!!=====>>>> null == mPanel: " + (null == mPanel));
        if (mPanel != null)
        {
            ClientLog.Instance.Log("!!!!=====>>>> EnvSDK CreateChar: " + (DataLoader.GetInstance().GetDefaultIniInt("EnvSDK", "CreateChar", 0) == 1));
            // The name is taken from the panel input only when a panel exists; otherwise the
            // random name stored earlier in CreateData is sent.
            CreateData.Name = mPanel.InputName;
            // The extra nickname review runs only on the two channel platform builds and only when
            // the ini flag CreateChar is 1.
            if ((CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
                && DataLoader.GetInstance().GetDefaultIniInt("EnvSDK", "CreateChar", 0) == 1)
            {
                string jsonStr = ChannelSdkController.zenvalor_reviewNickname(CreateData.Name);
                ClientLog.Instance.Log("jsonStr: " + jsonStr);

                try
                {
                    object _json = MiniJSON.jsonDecode(jsonStr);
                    int _code = 0;
                    if (_json != null && _json.GetType() == typeof(Hashtable))
                    {
                        var recvMsg = _json as Hashtable;
                        if (recvMsg != null)
                        {
                            _code = 0;
                            //2.4.1需求处理过于敏感问题
                            if (recvMsg.ContainsKey("code"))
                            {
                                // A missing or non-integer code counts as 0, which lets the name
                                // through to the local bad-word check.
                                _code = int.TryParse(recvMsg["code"].ToString(), out _code) ? _code : 0;
                            }
                            // Only codes 201 and 202 reject the name here; any other code, or a
                            // reply that is not a JSON object, falls through.
                            if (_code == 201 || _code == 202)
                            {
                                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ACCOUNT_ERROR, 2f);
                                return;
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // A failed review is logged and ignored, so creation goes on to the local
                    // filter.
                    ClientLog.Instance.Log("jsonStr err: " + e.Message);
                }

            }
        }
        
        // The local bad-word filter runs on every path, whether or not the platform review ran.
        if (BadWordParser.GetNameFilter().HasBadWord(this.CreateData.Name) == true)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ACCOUNT_ERROR,2f);
        }
        else
        {
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(CreateData);
        }
	}

    /// <summary>
    /// Callback for the no-network box; both arguments are ignored.
    /// </summary>
    private void ReturnToLogin(bool bOk, object param)
    {
        DynamicUI.GetInstance().ReturnToLoginUI();
    }

    /// <summary>
    /// 收到创建角色结果
    /// </summary>
	public void Recv_CreatePlayer(Thrift.Protocol.TBase Msg)
	{
        // A direct cast, so the message passed in must be the create-result type.
        SCCreateCharResultMsg resultMsg = (SCCreateCharResultMsg)Msg;

        // Result 1 is success; any other value is reported through ErrorCode below.
        if (1 == resultMsg.Result)
        {
            // ClearPlayerList also resets CreateData.Sex to 2 on each call.
            ClearPlayerList(m_boysPlayerVOList);
            ClearPlayerList(m_girlsPlayerVOList);

            // 删掉界面
            DynamicUI.GetInstance().DestroyAllUI();
            // Stops the idle-animation timer that InitData registered.
            MainLoopScript.DelUpdateHandler(OnUpdateAnim);

            if (null != m_objMaleEff)
            {
                UnityEngine.Object.DestroyImmediate(m_objMaleEff);
                m_objMaleEff = null;
                // Each effect's uid is released only if its object was created, and the field is
                // cleared so a later ChangeFacade would build a fresh one.
                EffectTools.Instance.Delete(MaleEffUid);
            }
            if (null != m_objFemaleEff)
            {
                UnityEngine.Object.DestroyImmediate(m_objFemaleEff);
                m_objFemaleEff = null;
                EffectTools.Instance.Delete(FemaleEffUid);
            }

            ZenvaLorChannelLogic.Instance.LoginedSendUserInfoToPlatform(ZenvaLorChannelLogic.SendUserInfoTime.CreateRole);
            VNChannelLogic.Instance.LoginedGetFriendList();
        }
        else
        {
            // Codes 0 to 3 map to specific messages; any other code leaves NONE, which is still
            // passed to the tip box.
            MESSAGE_ID msgId = MESSAGE_ID.NONE;
            switch (resultMsg.ErrorCode)
            {
                case 0:
                    msgId = MESSAGE_ID.NAME_HAS_UESD;
                    break;
                case 1:
                    msgId = MESSAGE_ID.ACCOUNT_ERROR;
                    break;
                case 2:
                    msgId = MESSAGE_ID.CANT_CREATE_PLAYER;
                    break;
                case 3:
                    msgId = MESSAGE_ID.CREATE_PLAYER_OTHER_REASON;
                    break;
            }

            MessageBox.Instance.CreateTipIdBox(msgId,2f);
        }
	}

    private void ClearPlayerList(List<CreatePlayerVO> createList)
    {
        // Resetting Sex here means the next selection can never match the old choice in
        // ChangeAvtModel.
        CreateData.Sex = 2;
        if(createList != null)
        {
            for (int i = 0; i < createList.Count; i++)
            {
                if (createList[i] == null)
                {
                    continue;
                }

                createList[i].Destroy();
            }

            // Destroys each preview before emptying the list, so a later InitPlayerVOListData
            // starts from empty lists.
            createList.Clear();
        }
    }

	public void Send_RandomName()
	{
        // Uses the same no-network handling as Send_CreatePlayer.
        if (null == GlobalScriptInstanceMgr.Instance._NetWork || GlobalScriptInstanceMgr.Instance._NetWork.IsConnected() == false)
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.NO_NETWORK_QUIT_LOGINE, ReturnToLogin);
            return;
        }
		CSRandCharNameMsg RndNameMsg = new CSRandCharNameMsg();
		// Sends the currently selected sex, so InitData's selection call decides which sex the
		// first random name is drawn for.
		RndNameMsg.Sex = CreateData.Sex;

		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(RndNameMsg);
	}

	public void Recv_RandName(Thrift.Protocol.TBase Msg)
	{
		SCNewCharRandNameMsg RandNameMsg = (SCNewCharRandNameMsg)Msg;
        // The name is stored in CreateData only when the panel is open, but the Random_Name event
        // is fired either way.
        if (mPanel != null)
        { 
            CreateData.Name = RandNameMsg.Name;
            mPanel.InputName = RandNameMsg.Name;
        }
        EventMgr.Instance.FireEvent(EEventType.Random_Name,RandNameMsg.Name);
	}

    public void ShowChangeNameUI()
    {
        // If the rename popup already exists and is active, no second one is opened.
        if(null!=DynamicUI.GetInstance().RenameUI && DynamicUI.GetInstance().RenameUI.IsActive())
        {
            return;
        }

        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RenameUI, GUIBase.EUIShowType.PopChild);
    }

    /// <summary>
    /// Unlike Send_CreatePlayer, the platform review here is gated by ISEnvironmentOpen instead of
    /// the ini flag, and there is no network check before sending.
    /// </summary>
    public void Send_ChangeName(string name)
    {
        {
            if ((CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion()) && CommonDefines.ISEnvironmentOpen())
            {
                string jsonStr = ChannelSdkController.zenvalor_reviewNickname(name);

                try
                {
                    object _json = MiniJSON.jsonDecode(jsonStr);
                    int _code = 0;
                    if (_json != null && _json.GetType() == typeof(Hashtable))
                    {
                        var recvMsg = _json as Hashtable;
                        if (recvMsg != null)
                        {
                            _code = 0;
                            if (recvMsg.ContainsKey("code"))
                            {
                                // On a failed parse TryParse leaves _code at 0, so only a real 201
                                // or 202 blocks the rename.
                                int.TryParse(recvMsg["code"].ToString(), out _code);
                            }
                            if (_code == 201 || _code == 202)
                            {
                                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ACCOUNT_ERROR, 2f);
                                return;
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    ClientLog.Instance.Log("jsonStr err: " + e.Message);
                }
            }
        }
        
        // Empty names are rejected here, after the platform review has already run on them.
        if (string.IsNullOrEmpty(name) || BadWordParser.GetNameFilter().HasBadWord(name))
        {
             MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ACCOUNT_ERROR,2f);
            return;
        }
         // Kept until the reply arrives, because Recv_ChangeName gets only a success flag and
         // takes the new name from this field.
         this.lastSaveName = name;
        CSChangeCharNameMsg uMsg = new CSChangeCharNameMsg();
        uMsg.Name = name;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(uMsg);
    }

    /// <summary>
    /// A failed rename does nothing here; the popup stays open.
    /// </summary>
    public void Recv_ChangeName(bool ok)
    {
        if (ok)
        {
            CloseChangeNameUI();

            if (PlayerControl.GetInstance().ControlPlayer != null)
            {
                PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo.Name = lastSaveName;
                PlayerControl.GetInstance().ControlPlayer.PlayerName = lastSaveName;
                // The saved login record is rewritten only if one exists for this character id, so
                // the stored name matches the new one at the next login.
                SaveUserData usrData = ClientLogin.IsHaveThisUserData(PlayerControl.GetInstance().ControlPlayer.CharId);
                if (usrData != null)
                {
                    usrData._SaveMsg.Name = lastSaveName;
                    ClientLogin.SetUserInfo(usrData._SaveMsg);
                }
            }

            // 更新VIP界面上的昵称 
            EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLEVEL, lastSaveName);

            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RENAME_OK_TIP,3f);
        }
    }

    /// <summary>
    /// Closes only the rename popup, not any other UI.
    /// </summary>
    public void CloseChangeNameUI()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RenameUI);
    }
}
