/*
 * Client-side controller for a wedding room, reached through one lazily created instance. It asks
 * the server to advance the wedding step and resends that request every two seconds until a step
 * push with the same value arrives; each push drives Wedding_FSM. It keeps a bless count, updated
 * from bless and firework messages, and lists the ring effects played on couples found among the
 * first four room seats. It also raises prompts for wedding tickets, leaving the room, firework
 * costs and bless costs. DelWeddingLoversEffectAsset only deletes the effects, so
 * clearWeddingLoversEffectLst must follow it to empty the list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 婚礼逻辑
/// </summary>
public class WeddingProcessLogic
{
    /// <summary>
    /// Created on the first read of Instance. Nothing here resets it, so every field below lasts as
    /// long as that one object.
    /// </summary>
    private static WeddingProcessLogic s_Instance = null;
    public WeddingCfg m_WeddingData;
    /// <summary>
    /// Holds the step from the latest server push, set in recvSC_WEDDING_STEP.
    /// QueryStartWeddingConditions compares a requested step against it to decide whether to leave
    /// the current FSM state.
    /// </summary>
    private IxbeLix.WeddingStep lastStep;//本地存储最近的状态
    /// <summary>
    /// Holds the step last asked for. The resend handler sends this value again, and a push
    /// carrying the same step stops the resending.
    /// </summary>
    private IxbeLix.WeddingStep lastQueryState = IxbeLix.WeddingStep.WEDDING_INIT;//存储上一次查询的状态，防止重复查询
    /// <summary>
    /// Adds up frame deltas in RepetQueryStartWedding and goes back to 0 on each send. For example,
    /// at 0.5 s per frame, the fourth frame reaches 2 and triggers a resend.
    /// </summary>
    private float m_fRepeatQueryTime = 0f;//距上次查询的时间
    private const float REPEAT_QUERY_INTERVAL = 2f;//重发查询的间隔（秒）
    /// <summary>
    /// Set once the player ticks the checkbox in the diamond firework prompt. After that,
    /// send_CSReqWedFireworks sends without asking, for as long as this instance lives.
    /// </summary>
    private bool isNotHint = false; //本次登录本角色
    private bool m_bStart_WeddingProcess = false;//是否婚礼开始
    private bool m_bBless = false;  //是否正在祝福
    /// <summary>
    /// Each couple adds two entries, one per partner, and each entry holds the UID of the effect on
    /// that partner.
    /// </summary>
    private List<LoversEffectData> m_LoversEffectObjLst = new List<LoversEffectData>();//情侣特效脚本数据
    private int m_BlessCount = 0;   //祝福值
    /// <summary>
    /// Fetches the config again on every read. The getBless methods below therefore look it up two
    /// or three times per call.
    /// </summary>
    public MarryCfg m_MarrayNewCfg { get { return DataLoader.GetInstance().GetNewBaseCfg().MarryCfg; } }
    public static WeddingProcessLogic Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new WeddingProcessLogic();
            }
            return s_Instance;
        }
    }
    
    //UI
    public GUIMatchRoom matchRoomUI //等待室
    {
        get
        {
            return DynamicUI.GetInstance().MatchRoomUI;
        }
    }

    //祝福值
    public int BlessCount
    {
        get { return m_BlessCount; }
        set { m_BlessCount = value; }
    }

    //是否正在祝福
    public bool bDoBless
    {
        get { return m_bBless; }
        set { m_bBless = value; }
    }
    //婚礼流程是否开始
    public bool bStart
    {
        get { return m_bStart_WeddingProcess; }
        set { m_bStart_WeddingProcess = value; }
    }
    // 加载婚礼配置数据
    public void loadWeddingCfgData()
    {
        // Deal_EnterRoomGuestWhenWeddingStart returns early while this field is null, so this must
        // run before the entrance effect can play.
        m_WeddingData = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().WeddingCfg;
    }

    public void initWedding()
    {
        // All dynamic UI is destroyed before the match room UI opens, so no earlier window stays
        // on top of it.
        DynamicUI.GetInstance().DestroyAllUI();
        MatchRoom.Instance.OpenMatchRoomUI();
    }
    //是否隐藏房间UI
    public void visbleRoomUI(bool bShow)
    {
        // matchRoomUI reads DynamicUI on each access and is null while the room UI is not open, in
        // which case nothing happens.
        if (matchRoomUI != null)
        {
            matchRoomUI.setWeddingRoomUI(bShow);    //隐藏房间UI
        }
    }
    #region 单身不要钱

    /// <summary>
    /// 显示进入婚礼房间门票提示
    /// </summary>
    /// <param name="itemID">门票id</param>
    public void ShowCreateWeddingRoomMsg(int itemID)
    {
        // Married players get the reuse-ticket text and others the first-use text. Both branches
        // pass itemID as the box parameter so the callback can read it back. If the item is not
        // found, the text is shown without formatting.
        if (PlayerControl.GetInstance().ControlPlayer.isMarryed)
        {
            string textString = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_REUSEWEDDINGCARD);
            BaseItem item = DataLoader.GetInstance().GetBaseItem(itemID);
            if (item != null)
                textString = StringFormat.Format(textString, item.SzName);
            MessageBox.Instance.CreateMsgBox(textString, ShowCreateWeddingRoomMsgCallBack, itemID);
        }
        else
        {
            string textString = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_UESEWEDDINGCARD);
            BaseItem item = DataLoader.GetInstance().GetBaseItem(itemID);
            if (item != null)
                textString = StringFormat.Format(textString, item.SzName);
            MessageBox.Instance.CreateMsgBox(textString, ShowCreateWeddingRoomMsgCallBack, itemID);
        }
    }

    private void ShowCreateWeddingRoomMsgCallBack(bool ok, object param)
    {
        if (ok)
        {
            // param is the itemID boxed by ShowCreateWeddingRoomMsg, so the cast to int holds.
            int itemId = (int)param;
            RoomListMgrNew.Instance.CreateWeddingRoom(itemId);
        }
    }

    /// <summary>
    /// 显示离开婚礼房间提示
    /// </summary>
    /// <returns></returns>
    public bool showExitRoomMessage()
    {
        // Returns true only when a prompt was raised, which needs a wedding room, a started
        // process and no blessing under way. Otherwise it returns false and does nothing else.
        if (MatchRoom.Instance.IsWeddingRoom())
        {
            if (bStart && bDoBless == false)
            {
                MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.WEDDING_EXITROOM, showExitRoomMessageCallBack);
                return true;
            }
        }
        return false;
    }

    private void showExitRoomMessageCallBack(bool ok, object param)
    {
        if (ok)
        {
            // A return action set on PublicUIMgr takes precedence. The main scene is entered only
            // when none is set.
            if (PublicUIMgr.Instance.FunReturn != null)
            {
                PublicUIMgr.Instance.FunReturn();
            }
            else
            {
                DynamicUI.GetInstance().EnterGameMainScene();
            }
        }
    }

    #endregion 单身不要钱
    #region 邀请
    /// <summary>
    /// 发送邀请
    /// </summary>
    /// <param name="charID"></param>
    public void SendInvite(long charID)
    {
        IxbeLix.CSInviteJoinDanceRoomMsg msg = new IxbeLix.CSInviteJoinDanceRoomMsg();
        msg.InviteCharId = charID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    #endregion 邀请

    #region 相爱的证明
    //播放情侣特效
    bool bPlayLoversEffect(long charid1, long charid2)
    {
        // Returns true only when both players are found, each wears at least one ring with a
        // nonzero avatar ID, and one of the four left/right slot pairings across the two players
        // has equal IDs (null slots are skipped). Example: player 1 has left 501 and right null,
        // player 2 has left null and right 501; the second comparison matches and returns true.
        DancePlayer player1 = PlayerControl.GetInstance().GetPlayerByCharId(charid1); ;
        if (null == player1)
        {
            return false;
        }
        DancePlayer player2 = PlayerControl.GetInstance().GetPlayerByCharId(charid2);
        if (null == player2)
        {
            return false;
        }
        AvatarEquip avatarEquip1_1 = player1.GetShowAvatar(EAvatarParts.RingLeft);
        AvatarEquip avatarEquip1_2 = player1.GetShowAvatar(EAvatarParts.RingRight);
        if (avatarEquip1_1 == null && avatarEquip1_2 == null)
            return false;
        // This runs when at least one ring slot is non-null, so the other slot may still be null
        // here. An empty slot counts as a slot without a ring.
        if ((avatarEquip1_1 == null || avatarEquip1_1.nAvatarID == 0) && (avatarEquip1_2 == null || avatarEquip1_2.nAvatarID == 0))
            return false;

        AvatarEquip avatarEquip2_1 = player2.GetShowAvatar(EAvatarParts.RingLeft);
        AvatarEquip avatarEquip2_2 = player2.GetShowAvatar(EAvatarParts.RingRight);
        if (avatarEquip2_1 == null && avatarEquip2_2 == null)
            return false;
        if ((avatarEquip2_1 == null || avatarEquip2_1.nAvatarID == 0) && (avatarEquip2_2 == null || avatarEquip2_2.nAvatarID == 0))
            return false;

        if (avatarEquip1_1 != null && avatarEquip2_1 != null && avatarEquip1_1.nAvatarID == avatarEquip2_1.nAvatarID)
            return true;
        if (avatarEquip1_1 != null && avatarEquip2_2 != null && avatarEquip1_1.nAvatarID == avatarEquip2_2.nAvatarID)
            return true;
        if (avatarEquip1_2 != null && avatarEquip2_1 != null && avatarEquip1_2.nAvatarID == avatarEquip2_1.nAvatarID)
            return true;
        if (avatarEquip1_2 != null && avatarEquip2_2 != null && avatarEquip1_2.nAvatarID == avatarEquip2_2.nAvatarID)
            return true;
        return false;
    }
    //取得特效ID和安装位置
    void FindLoversEffectIDandPosstion(long charId, ref int effectID, ref string posstion)
    {
        // When both rings have nonzero IDs, the right ring's lookup overwrites the left's, so the
        // right ring decides. On any early return, effectID and posstion keep whatever the caller
        // passed in.
        DancePlayer player = PlayerControl.GetInstance().GetPlayerByCharId(charId);
        if (null == player)
        {
            return;
        }
        AvatarEquip avatarEquipLeftRing = player.GetShowAvatar(EAvatarParts.RingLeft);
        AvatarEquip avatarEquipRightRing = player.GetShowAvatar(EAvatarParts.RingRight);
        if (avatarEquipLeftRing == null && avatarEquipRightRing == null)
            return;
        if ((avatarEquipLeftRing == null || avatarEquipLeftRing.nAvatarID == 0) && (avatarEquipRightRing == null || avatarEquipRightRing.nAvatarID == 0))
            return;
        BaseAvatar baseAvatar = null;
        if (avatarEquipLeftRing != null && avatarEquipLeftRing.nAvatarID != 0)
        {
            baseAvatar = DataLoader.GetInstance().GetBaseAvatar(avatarEquipLeftRing.nAvatarID);
        }
        if (avatarEquipRightRing != null && avatarEquipRightRing.nAvatarID != 0)
        {
            baseAvatar = DataLoader.GetInstance().GetBaseAvatar(avatarEquipRightRing.nAvatarID);
        }
        if (baseAvatar == null)
            return;
        effectID = baseAvatar.SpouseRingEffect;
        posstion = baseAvatar.SpouseRingRoot;
    }
    //播放情侣特效(只播放自己对情侣的，因为模型删除和显示不知道情侣时间先后，为了方便就全部更新了)
    public void ShowWeddingLoversEffect(long charId1, long charId2)
    {
        // Only charId1's ring chooses the effect and the child path, and the same effect is then
        // attached to both players at that path.
        if (false == bPlayLoversEffect(charId1, charId2))
            return;
        DancePlayer player1 = PlayerControl.GetInstance().GetPlayerByCharId(charId1);
        if (null == player1)
        {
            return;
        }
        DancePlayer player2 = PlayerControl.GetInstance().GetPlayerByCharId(charId2);
        if (null == player2)
        {
            return;
        }
        int effectID = 0;
        string equmentpos = string.Empty;
        FindLoversEffectIDandPosstion(charId1, ref effectID, ref equmentpos);
        // The caller started effectID at 0, so 0 here means no ring config was found and nothing
        // is played.
        if (effectID == 0)
            return;
        int effectLover1 = 0;
        int effectLover2 = 0;
        // The first argument holds the place that EffectTime takes in PlayWeddingEffect. Here it
        // is very large, so these effects are removed through the UIDs stored below rather than by
        // timing out.
        EffLoadParam LParam_1 = new EffLoadParam(10000000000.0f, false, player1.FindChild(equmentpos), Vector3.one, Vector3.zero, false);
        effectLover1 = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)effectID, LParam_1);

        EffLoadParam LParam_2 = new EffLoadParam(10000000000.0f, false, player2.FindChild(equmentpos), Vector3.one, Vector3.zero, false);
        effectLover2 = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)effectID, LParam_2);

        // Two entries are stored so that DelWeddingLoversEffect can find the pair from either
        // partner's ID.
        LoversEffectData loversEffectData = new LoversEffectData();
        loversEffectData.charId = charId1;
        loversEffectData.TheOneID = charId2;
        loversEffectData.EffectUID = effectLover1;
        m_LoversEffectObjLst.Add(loversEffectData);
        loversEffectData = new LoversEffectData();
        loversEffectData.charId = charId2;
        loversEffectData.TheOneID = charId1;
        loversEffectData.EffectUID = effectLover2;
        m_LoversEffectObjLst.Add(loversEffectData);
        return;
    }

    //处理可以播放情侣特效的人
    public void DealCanPlayLoversEffect()
    {
        // Reads room seats 0 to 3 and keeps only the seats that are filled, then checks every
        // ordered pair of them.
        RoomPlayerInfo myInFo = MatchRoom.Instance.GetRoomPlayerInfoByIndex(0);//新郎
        RoomPlayerInfo playerInFo1 = null;//参与者1
        playerInFo1 = MatchRoom.Instance.GetRoomPlayerInfoByIndex(1);
        RoomPlayerInfo playerInFo2 = null;//参与者2
        playerInFo2 = MatchRoom.Instance.GetRoomPlayerInfoByIndex(2);
        RoomPlayerInfo playerInFo3 = null;//参与者3
        playerInFo3 = MatchRoom.Instance.GetRoomPlayerInfoByIndex(3);
        List<RoomPlayerInfo> playerInfoList = new List<RoomPlayerInfo>();//玩家链表
        if (myInFo != null)
            playerInfoList.Add(myInFo);
        if (playerInFo1 != null)
            playerInfoList.Add(playerInFo1);
        if (playerInFo2 != null)
            playerInfoList.Add(playerInFo2);
        if (playerInFo3 != null)
            playerInfoList.Add(playerInFo3);
        // Example: A names B and B names A. At i=0, j=1 the effect is shown for (A,B). At i=1, j=0
        // the pair matches again, but j<i and A names B, so it is skipped. If only A names B, the
        // effect is shown once, from A's side.
        for (int i = 0; i < playerInfoList.Count; i++)
        {
            if (playerInfoList[i] == null)
                continue;
            if (playerInfoList[i].MemInfo == null)
                continue;
            if (playerInfoList[i].MemInfo.TheOneCharId == 0)
                continue;
            for (int j = 0; j < playerInfoList.Count; j++)
            {
                if (playerInfoList[j] == null)
                    continue;
                if (playerInfoList[j].MemInfo == null)
                    continue;
                // Pairs are found by matching each player's TheOneCharId against the other
                // players' CharId, so a couple in which both name each other is met twice,
                // once from each side. The second meeting is skipped so that
                // ShowWeddingLoversEffect runs once per couple.
                if (playerInfoList[i].MemInfo.TheOneCharId != playerInfoList[j].MemInfo.PlayerBaseInfo.CharId)
                    continue;
                if (j < i && playerInfoList[j].MemInfo.TheOneCharId == playerInfoList[i].MemInfo.PlayerBaseInfo.CharId)
                    continue;
                ShowWeddingLoversEffect(playerInfoList[i].MemInfo.PlayerBaseInfo.CharId, playerInfoList[j].MemInfo.PlayerBaseInfo.CharId);
            }
        }
    }

    //删除单个人特效
    public void DelWeddingLoversEffect(long charId)
    {
        // Two passes are made: the first removes entries owned by charId, the second removes
        // entries where charId is the partner, so both halves of each couple go. The index
        // advances only when nothing was removed, because RemoveAt shifts the next entry into slot
        // i.
        for (int i = 0; i < m_LoversEffectObjLst.Count;)
        {
            if (charId == m_LoversEffectObjLst[i].charId)
            {   //销毁特效
                EffectTools.Instance.Delete(m_LoversEffectObjLst[i].EffectUID);
                m_LoversEffectObjLst.RemoveAt(i);
            }
            else
            {
                i++;
            }
        }
        for (int i = 0; i < m_LoversEffectObjLst.Count;)
        {
            if (charId == m_LoversEffectObjLst[i].TheOneID)
            {   //销毁特效
                EffectTools.Instance.Delete(m_LoversEffectObjLst[i].EffectUID);
                m_LoversEffectObjLst.RemoveAt(i);
            }
            else
            {
                i++;
            }
        }
    }

    //删除所有人特效资源
    public void DelWeddingLoversEffectAsset()
    {
        // Deletes each effect by UID but leaves the entries in place; clearWeddingLoversEffectLst
        // empties the list.
        if (null != m_LoversEffectObjLst)
        {
            for (int i = 0; i < m_LoversEffectObjLst.Count; i++)
            {
                EffectTools.Instance.Delete(m_LoversEffectObjLst[i].EffectUID);
            }
        }
    }
    //清空链表
    public void clearWeddingLoversEffectLst()
    {
        m_LoversEffectObjLst.Clear();
    }
    //舞蹈时隐藏对应特效
    public void visbleLoversEffectAllWhenDancing(bool bShow)
    {
        //处理视图特效显隐
        for (int i = 0; i < m_LoversEffectObjLst.Count; i++)
        {
            // Toggles each stored effect by UID without changing the list, so hidden effects can
            // be shown again later.
            EffectTools.Instance.ShowEffect(m_LoversEffectObjLst[i].EffectUID, bShow);
        }
    }
    #endregion 相爱的证明
    #region 处理婚礼消息
    /// <summary>
    /// 查询当前玩家是否可以进行下一步
    /// </summary>
    /// <param name="eState"></param>
    public void QueryStartWeddingConditions(IxbeLix.WeddingStep eState)
    {
        if (MatchRoom.Instance != null)//判空
        {
            // Only the leader sends the request, but the step comparison below runs for every
            // player.
            if (MatchRoom.Instance.IsSelfLeader())//房主也可能不在房间，查看修改跨房间房间信息
            {
                IxbeLix.CSNextWeddingStepMsg msg = new IxbeLix.CSNextWeddingStepMsg();
                msg.NextWeddingStep = eState;
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);

                lastQueryState = eState;
                //请求阶段推进时，如求婚失败，服务器没有回消息
                MainLoopScript.AddUpdateHandler(EUpdatePriority.Normal, RepetQueryStartWedding);
                // The timer restarts here, so the next resend comes a full two seconds after this
                // send.
                m_fRepeatQueryTime = 0f;
            }
        }
        // Compares by enum order. The current FSM state is left only when the requested step comes
        // after the last step the server pushed; an equal or earlier step leaves the FSM as it is.
        if (lastStep < eState)
        {
            Wedding_FSM.GetInstance.ExitCurState();
        }
    }

    private void RepetQueryStartWedding(float delta)
    {
        // Resends once every REPEAT_QUERY_INTERVAL seconds until the step comes. This goes back
        // through QueryStartWeddingConditions, so the leader check, lastQueryState and the FSM exit
        // all apply again on each resend.
        m_fRepeatQueryTime += delta;
        // Once the total reaches 2 s, the resend path resets it to 0 through the leader branch.
        if (m_fRepeatQueryTime >= REPEAT_QUERY_INTERVAL)
        {
            QueryStartWeddingConditions(lastQueryState);
        }
    }


    public void InitStep()
    {
        // Both step fields go back to the initial step and any pending resend stops; the timer
        // itself restarts on the next send.
        lastStep = IxbeLix.WeddingStep.WEDDING_INIT;
        lastQueryState = IxbeLix.WeddingStep.WEDDING_INIT;
        MainLoopScript.DelUpdateHandler(RepetQueryStartWedding);
    }


    /// <summary>
    /// 有新郎/新娘在，服务器推送状态切换信息；新郎/新娘都不在，不会进行推送
    /// </summary>
    /// <param name="_msg"></param>
    public void recvSC_WEDDING_STEP(Thrift.Protocol.TBase _msg)
    {

        // The FSM switches before lastStep is updated, and the valid time is copied only when the
        // server set it.
        IxbeLix.SCWeddingStepMsg recvMsg = (IxbeLix.SCWeddingStepMsg)_msg;
        if (recvMsg.__isset.weddingvalidTime)
        {
            WeddingData.GetInstance.WeddingvalidTime = recvMsg.WeddingvalidTime;
        }
        Wedding_FSM.GetInstance.SwitchState(recvMsg.NextWeddingStep);
        lastStep = recvMsg.NextWeddingStep;

        //可能先收到的是将要跳转的下一状态，而非当前发起的
        if (recvMsg.__isset.loveBallReceiveCharId)
        {
            WeddingData.GetInstance.getBallCharID = recvMsg.LoveBallReceiveCharId;
        }

        //状态匹配，停止查询状态
        if (lastQueryState == recvMsg.NextWeddingStep)
        {
            MainLoopScript.DelUpdateHandler(RepetQueryStartWedding);
        }
    }

    /// <summary>
    /// 下载完婚礼资源，通知服务器
    /// </summary>
    public void QueryDownLoadDataFinish()
    {
        // Only a wedding room reports that its resources have finished loading.
        if (MatchRoom.Instance.IsWeddingRoom())
        {
            IxbeLix.CSFinishLoadWeddingResourceMsg msg = new IxbeLix.CSFinishLoadWeddingResourceMsg();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
    }
    #endregion

    #region 判断玩家在房间内的角色
    /// <summary>
    /// 是婚礼主角
    /// </summary>
    /// <param name="inCharID"></param>
    /// <returns></returns>
    public bool isWeddingMan(long inCharID)
    {
        // Seat 0 is compared here and seat 1 in isWeddingWoman. An empty seat gives false.
        DancePlayer go = MatchRoom.Instance.GetRoomPlayerFromSeatId(0);
        if (null != go)
            return go.CharId == inCharID;
        return false;
    }

    /// <summary>
    /// 是婚礼主角
    /// </summary>
    /// <param name="inCharID"></param>
    /// <returns></returns>
    public bool isWeddingWoman(long inCharID)
    {
        DancePlayer go = MatchRoom.Instance.GetRoomPlayerFromSeatId(1);
        if (null != go)
            return go.CharId == inCharID;
        return false;
    }

    /// <summary>
    /// 婚礼宾客数
    /// </summary>
    /// <returns></returns>
    public int GetGuestCount()
    {
        // Subtracts each filled seat 0 and 1 from the room total. Example: 6 players with both
        // seats filled gives 4; with seat 1 empty it gives 5.
        int roomCount = MatchRoom.Instance.GetAllPlayerCountInRoom();
        DancePlayer player1 = MatchRoom.Instance.GetRoomPlayerFromSeatId(0);
        DancePlayer player2 = MatchRoom.Instance.GetRoomPlayerFromSeatId(1);
        if (player1 != null) --roomCount;
        if (player2 != null) --roomCount;
        return roomCount;
    }

    /// <summary>
    /// Returns false only for the player in seat 0 or 1. With both seats empty, every charID counts
    /// as a guest.
    /// </summary>
    public bool isGuestSay(long charID)
    {
        DancePlayer player1 = MatchRoom.Instance.GetRoomPlayerFromSeatId(0);
        DancePlayer player2 = MatchRoom.Instance.GetRoomPlayerFromSeatId(1);
        if (null != player1 && charID == player1.CharId)
            return false;
        if (null != player2 && charID == player2.CharId)
            return false;
        return true;
    }
    #endregion 处理婚礼消息

   //感谢宾客封装
   #region 感谢宾客/见证橡皮
    /// <summary>
    /// 发送感谢消息
    /// </summary>
    /// <param name="candyID"></param>
    /// <param name="content"></param>
    public void QueryThanksGuestMoneyMsg(int candyID, string content)
    {
        IxbeLix.CSWeddingThank msg = new IxbeLix.CSWeddingThank();
        msg.CandyBagId = candyID;
        msg.ThankContent = content;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// 感谢成功消息
    /// </summary>
    /// <param name="_msg"></param>
    public void Rec_SCWeddingThankSucc(Thrift.Protocol.TBase _msg)
    {
        // Marks which spouse thanked by comparing the sender with womanID and manID and takes that
        // spouse's name for the tip. If the sender is neither, the name stays empty.
        IxbeLix.SCWeddingThankSucc msg = (IxbeLix.SCWeddingThankSucc)_msg;
        if (msg == null)
        {
            return;
        }
        string strContent = string.Empty;

        //谁感谢了
        if (WeddingData.GetInstance.womanID == msg.CharId)
        {
            WeddingData.GetInstance.WoManThanked = true;
            strContent = WeddingData.GetInstance.WomanName;
        }
        if (WeddingData.GetInstance.manID == msg.CharId)
        {
            WeddingData.GetInstance.ManThanked = true;
            strContent = WeddingData.GetInstance.ManName;
        }
        //双方都感谢了电影继续播放
        if (WeddingData.GetInstance.ManThanked && WeddingData.GetInstance.WoManThanked
            && null != WeddingData.GetInstance.movieInfo)
        {
           WeddingData.GetInstance.movieInfo.ContinueMovie();
        }

        //是否为特效
        if (msg.__isset.funcParams && msg.FuncParams != null)
        {
            if (msg.FuncParams.Count > 0)
            {
                //礼物特效显示
                long myCharID = PlayerControl.GetInstance().ControlPlayer.CharId;
                PresentSystem.Instance.showGiftEffect(msg.CharId, myCharID, msg.ItemId, msg.Content, msg.FuncParams);
                return;
            }
        }

        BaseItem tmpBase = DataLoader.GetInstance().GetBaseItem(msg.ItemId);
        if (tmpBase == null)
        {
            return;
        }
        MessageTxt txt = DataLoader.GetInstance().GetMessageTxtData(39427);
        if (txt == null)
        {
            return;
        }
        // The tip is formatted with the thanker's name and the item name, and nothing is shown if
        // either lookup fails.
        string txtStr = StringFormat.Format(txt.SzMessage, strContent, tmpBase.SzName);
        MessageBox.Instance.CreateTipBox(txtStr, txt);
        
    }

    public void RevcShowAskWithnessMsg(Thrift.Protocol.TBase _msg)
    {
    }
    #endregion   
    #region 玫瑰祝福封装
    /// <summary>
    /// 当前玫瑰剩余数目、祝福值
    /// </summary>
    /// <param name="_msg"></param>
    public void Resv_setWeddingWishCount(Thrift.Protocol.TBase _msg)
    {
        // The server's BlessVal replaces the local count, unlike the firework handler, which adds
        // to it. Without the room UI it returns before storing anything.
        IxbeLix.SCWeddingBlessSucc msg = (IxbeLix.SCWeddingBlessSucc)_msg;
        if (matchRoomUI == null)
        {
            return;
        }
        matchRoomUI.showBlessEffect();
        BlessCount = msg.BlessVal;
        matchRoomUI.setWeddingWishCount(msg.BlessVal);
    }
    #endregion
    #region 烟花祝福

    //消耗金币　还是钻石标准
    public enum EFireStyle
    {
        /// <summary>
        /// diamond takes the value 2, the same number that send_CSReqWedFireworks compares fireID
        /// against.
        /// </summary>
        gold = 1,
        diamond,
    }

    public void send_CSReqWedFireworks(int fireID)
    {
        // Asks first only for fireworks with ID 2, while no opt-out is set and the bind diamonds
        // are below the cost. Example: cost 10, balance 4 asks; a balance of 12 sends at once.
        // Cancelling the prompt sends nothing.
        if (fireID == 2 && isNotHint == false && Bag.Instance.BindDiamond < DataLoader.GetInstance().GetWeddingFireCostBindDiamond())
        {
            string textMsg = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_USE_DIAMOND);
            textMsg = StringFormat.Format(textMsg, DataLoader.GetInstance().GetWeddingFireCostBindDiamond());
            MessageBox.Instance.CreateMsgBoxCheck(textMsg, null, OnClickNotHint, fireID);
        }
        else
        {
            Send_WedFireWorks(fireID);
        }
    }
    private void Send_WedFireWorks(int fireID)
    {
        IxbeLix.CSReqWedFireworks msg = new IxbeLix.CSReqWedFireworks();
        msg.FireworksId = fireID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    void OnClickNotHint(bool isOk, bool isCheck, object obj)
    {
        if (isOk)
        {
            if (isCheck)
            {
                isNotHint = true;
            }
            // obj is the fireID passed to CreateMsgBoxCheck.
            int fireStyle = (int)obj;
            Send_WedFireWorks(fireStyle);
        }
    }
    /// <summary>
    /// 烟花是否播放
    /// </summary>
    /// <param name="_msg"></param>
    public void Recv_SCWedFireworks(Thrift.Protocol.TBase _msg)
    {
        IxbeLix.SCWedFireworks msg = (IxbeLix.SCWedFireworks)_msg;

        // When fireworksId is set but the room UI is missing, the method returns before the bless
        // count or tip is updated.
        if (msg.__isset.fireworksId)
        {
            if (matchRoomUI == null)
            {
                return;
            }
            matchRoomUI.playFireWork(msg.FireworksId);
        }

        // BlessVal is added as a delta. Example: a count of 120 and a BlessVal of 10 gives 130.
        BlessCount += msg.BlessVal;

        // matchRoomUI is checked again here because fireworksId may be unset.
        if (matchRoomUI != null)
            matchRoomUI.setWeddingWishCount(BlessCount);

        if (null != MessageBox.Instance)
        {
            string tipText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_FIRWORK);
            // The tip names the sender and the bless value this firework added.
            MessageBox.Instance.CreateTipBox(StringFormat.Format(tipText, msg.CharName, msg.BlessVal));
        }
    }
    #endregion
    //是否是婚宴走进来的嘉宾
    public bool bGuest()
    {
        // Seats 0 and 1 decide, so for the same player this always returns the opposite of
        // bLoversPlayer. With both seats empty, it returns true.
        long charid = PlayerControl.GetInstance().GetControlPlayerCharId();
        return (false == isWeddingMan(charid) && false ==  isWeddingWoman(charid));
    }

    public bool bLoversPlayer()
    {
        bool bGuesting = false;
        long charid = PlayerControl.GetInstance().GetControlPlayerCharId();

        bGuesting = (isWeddingMan(charid) || isWeddingWoman(charid));
        return bGuesting;
    }

    public bool CheckIsGuest(RoomPlayerInfo info)
    {
        // Same test as bGuest, but for the player described by info rather than the local player.
        long charid = info.GetCharId(); 
        return (false == isWeddingMan(charid) && false == isWeddingWoman(charid));
    }   
    

    #region 婚宴红包界面设置祝福值逻辑
  
    /// <summary>
    /// 祝福值消耗钻石
    /// </summary>
    public int getBlessCostCfg()
    {
        // Each of these three getters returns 0 when MarryCfg or BlessCfg is missing, and that 0
        // then appears in the bless prompt text.
        if (m_MarrayNewCfg == null || m_MarrayNewCfg.BlessCfg == null)
        {
            return 0;
        }

        return m_MarrayNewCfg.BlessCfg.BlessCostGold;
    }

    /// <summary>
    /// 烟花增加祝福值
    /// </summary>
    public int getBlessValueCfg()
    {

        if (m_MarrayNewCfg == null || m_MarrayNewCfg.BlessCfg == null)
        {
            return 0;
        }

        return m_MarrayNewCfg.BlessCfg.BlessValueDYN;
    }

    /// <summary>
    /// 祝福候选礼物提示
    /// </summary>
    /// <returns></returns>
    public int getBlessItemCountCfg()
    {
        if (m_MarrayNewCfg == null || m_MarrayNewCfg.BlessCfg == null)
        {
            return 0;
        }
        return m_MarrayNewCfg.BlessCfg.BlessThankingNumBer;
    }
    #endregion
   #region 送礼物相关
    /// <summary>
    /// 加载进入房间信息
    /// </summary>
    public void Deal_EnterRoomGuestWhenWeddingStart()
    {
        // Guards run in order: the process has started, curStep is nonzero, the room UI is hidden,
        // then the effect is skipped during blessing or without loaded config. The room UI is
        // hidden even while blessing.
        if (bStart == false)
        {
            return;
        }

        if (WeddingData.GetInstance.curStep == 0)
        return;

        visbleRoomUI(false);

        //祝福状态不处理进程
        if (bDoBless == true)
        {
            return;
        }

        if (m_WeddingData == null)
        {
            return;
        }

        PlayWeddingEffect(m_WeddingData.EntranceStep.EffectID, m_WeddingData.EntranceStep.EffectTime);
    }

	//播放特效
	public void PlayWeddingEffect(int EffectID, float EffectTime)
	{
        GUIMatchRoom matchRoom = DynamicUI.GetInstance().MatchRoomUI; 
        if (null == matchRoom)
         {
            return;
         }
        // The effect is attached at the room UI's effect anchor. The UID returned by
        // AutoPlayAndDel is not kept, so this effect does not go into the lovers list.
        GameObject obj = matchRoom.WeddingEffectPos;
        if (null == obj)
        {
            return;
        }
		EffLoadParam LParam = new EffLoadParam(EffectTime, true, obj.transform, Vector3.one, Vector3.zero, false);
		EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)EffectID, LParam);
	}

    //打开礼物ui
    public void OpenSendPresentUI()
    {
        if (DynamicUI.GetInstance().WishSelect == null)
        {
            return;
        }
        // The woman flag is checked last, so she is chosen when both flags are set. When neither
        // is set, the new RoomPlayerInfo stays and the MemInfo and Player checks below decide
        // whether to go on.
        RoomPlayerInfo toPlayer = new RoomPlayerInfo();
        if (DynamicUI.GetInstance().WishSelect.m_bChangeMan)
        {
            toPlayer = MatchRoom.Instance.GetRoomPlayerInfoByIndex(0);
        }
        if (DynamicUI.GetInstance().WishSelect.m_bChangeWoman)
        {
            toPlayer = MatchRoom.Instance.GetRoomPlayerInfoByIndex(1);
        }
        if (toPlayer == null)
        {
            return;
        }
        if (toPlayer.MemInfo == null)
        {
            return;
        }
        if (null == toPlayer.Player)
        {
            return;
        }
        List<AvatarEquip> equipList = new List<AvatarEquip>();
        // Casts indexes 0 to 51 to EAvatarParts and also adds null slots, so each list position
        // matches its part index.
        for (int i = 0; i < 52; i++)
        {

            AvatarEquip equip = toPlayer.Player.GetShowAvatar((EAvatarParts)i);
            equipList.Add(equip);
        }
        var otherInfo = toPlayer.MemInfo.PlayerBaseInfo;
        if (otherInfo != null)
            PresentSystem.Instance.SetPresentPlayerInfo(otherInfo.CharId, otherInfo.GuildId, otherInfo.Name
            , otherInfo.Sex, toPlayer.MemInfo.ModelId, otherInfo.HeadIcon, equipList, null, toPlayer.Player.badgeList);
        // After all UI is hidden, the mall opens in donate mode for the recipient's sex, the wish
        // UI closes, and bDoBless is set; that flag makes showExitRoomMessage and the entrance
        // effect step aside.
        DynamicUI.GetInstance().VisibleAllUI(false);

        // 设置mall的性别
        Mall.Instance.SetMallSex(toPlayer.MemInfo.PlayerBaseInfo.Sex);

        Mall.Instance.OpenMallUI(EShopUsage.Donate);
        closeWeddingWishUI();
        bDoBless = true;
    }

    #endregion
    #region 祝福界面逻辑
    public void openWeddingWishUI()
    {
        long manID = WeddingData.GetInstance.manID;
        long womanID = WeddingData.GetInstance.womanID;

        //不提示消费
        if (WeddingData.GetInstance.blessNoNotice == true)
        {
            SweetChurchMgr.instance.sendCSReqWedingBless(manID, womanID);
            return;
        }

        string szGoldNum = getBlessCostCfg().ToString();
        string szBlessVal = getBlessValueCfg().ToString();
        int nItmeCount = getBlessItemCountCfg();
        string szItmeCount = nItmeCount.ToString();

        // The prompt shows the gold cost, the bless value and the item count from config; the
        // BlessCallBack function decides whether to send.
        MessageBox.Instance.CreateMsgBoxCheck(StringFormat.Format(
            DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_BLESS_COSTTIP), szGoldNum, szBlessVal, szItmeCount), null,
            BlessCallBack);
    }
    private void BlessCallBack(bool bOK, bool bCheck, object param)
    {
        if (bOK)
        {
            long manID = WeddingData.GetInstance.manID;
            long womanID = WeddingData.GetInstance.womanID;

            SweetChurchMgr.instance.sendCSReqWedingBless(manID, womanID);
            // The opt-out is saved only when the player confirms, so ticking the box and then
            // cancelling leaves the prompt on.
            if (bCheck == true)
            {
                WeddingData.GetInstance.blessNoNotice = true;
            }
        }
    }

    public void closeWeddingWishUI()
    {
        // Destroys the wish select UI by its asset ID; OpenSendPresentUI calls this after opening
        // the mall.
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.WEDDING_WISHSELECT);
    }
    #endregion
}
