/*
 * Builds and drives the overhead UI of one DancePlayer. The constructor clones the shared
 * BarUIObject prefab under the UI root and switches off its tags, chat panels, name groups and
 * lover groups. Public Show methods then turn single parts on or off: the name bars, room tags,
 * loading bar, chat bubbles and lover buttons. Chat bubbles move between the player's
 * HeightNameBoard in a ground room and their saved parent in a dance room, and a TimeMgr timer
 * hides them after a configured delay. Name colours come from fashion IDs, with the global
 * PlayerName label style as the fallback.
 */
using UnityEngine;
using System.Collections.Generic;
using GUIDefines;
using IxbeLix;
using static MusicDanceMain;

public class PlayerOverHeadBar
{
    /// <summary>
    /// Shared by every bar instance, so it must be assigned before any constructor runs; InitView
    /// returns without building anything while it is null.
    /// </summary>
    public static GameObject BarUIObject = null;//角色血条预制
    private DancePlayer m_Player = null;
    private GameObject m_barGO = null;
    private PlayerOverHeadBar_UIData m_uiData = null;
    /// <summary>
    /// The flag is stored even when no clone exists, but the setter only changes the clone's active
    /// state when m_barGO is present, and the flag is not reapplied afterwards.
    /// </summary>
    public bool visible
    {
        get { return m_visible; }
        set
        {
            m_visible = value;
            if (m_barGO != null)
                m_barGO.SetActive(value);
        }
    }
    private bool m_visible;

    /// <summary>
    /// Holds the id returned by TimeMgr.register; each new bubble unregisters the old id first, so
    /// only the newest countdown can hide the bubble.
    /// </summary>
    private int m_chatTimeId = 0;//聊天消失计时器Id
    /// <summary>
    /// Snapshot of the text panel's local transform and parent, taken in InitView before any
    /// reparenting, so DanceRoom mode can put the panel back where the prefab placed it.
    /// </summary>
    private TransformCopyInfo textChatCopyInfo = new TransformCopyInfo();
    private TransformCopyInfo voiceChatCopyInfo = new TransformCopyInfo();

    public PlayerOverHeadBar(DancePlayer player)
    {
        m_Player = player;
        // Created before InitView because InitView calls Init on it and then reads its fields.
        m_uiData = new PlayerOverHeadBar_UIData();
        InitView();
    }

    public UILabel NameLabel
    {
        get
        {
            if (m_uiData != null)
                return m_uiData.PlayerNameLabel;
            return null;
        }
    }
    /// <summary>
    /// 返回2D角色名字的父物体
    /// </summary>
    public GameObject Name2DObject
    {
        get
        {
            if (m_uiData != null)
                return m_uiData.player2DNameGO;
            return null;
        }
    }
    /// <summary>
    /// 返回3D角色名字物体
    /// </summary>
    public GameObject Name3DObject
    {
        get
        {
            if (m_uiData != null)
                return m_uiData.player3DGroundRoom;
            return null;
        }
    }
    /// <summary>
    /// 情侣关系按钮
    /// </summary>
    public GameObject LoverChooseBtnGroup
    {
        get
        {
            if (m_uiData != null)
                return m_uiData.LoverChooseBtnGroup;
            return null;
        }
    }
    /// <summary>
    /// 聊天气泡面板
    /// </summary>
    public GameObject textChatPanel
    {
        get
        {
            if (m_uiData != null)
                return m_uiData.textChatPanelGO;
            return null;
        }
    }
    /// <summary>
    /// 聊天语音气泡面板
    /// </summary>
    public GameObject voiceChatPanel
    {
        get
        {
            if (m_uiData != null)
                return m_uiData.voiceChatPanel;
            return null;
        }
    }
    /// <summary>
    /// 聊天背景图片
    /// </summary>
    public UISprite chatMsgBgSprite
    {
        // Prefers the text control's background and falls back to the voice control's only when
        // the text control is null, so with both controls present the text background is returned
        // even for a voice message.
        get
        {
            if (m_uiData != null)
            {
                if (m_uiData.textChatMsgCtrl != null)
                {
                    return m_uiData.textChatMsgCtrl.Background;
                }
                else if (m_uiData.voiceChatCtrl != null)
                {
                    return m_uiData.voiceChatCtrl.Background;
                }
            }
            return null;
        }
    }
    /// <summary>
    /// 初始化界面
    /// </summary>
    private void InitView()
    {
        if (BarUIObject == null)
            return;
        // The clone is attached under the object found at UIRootPanelPath, not under the player,
        // so its screen placement is handled by the UI root.
        GameObject go = UnityEngine.GameObject.Find(UIDefines.UIRootPanelPath);
        m_barGO = NGUITools.AddCloneChild(go, BarUIObject);
        m_uiData.Init(m_barGO);
        m_uiData.loadingBarGO_Active = false;
        m_uiData.ownerTag_Active = false;
        m_uiData.readyTag_Active = false;
        m_uiData.waitingTag_Active = false;
        m_uiData.textChatPanelGO_Active = false;
        //聊天语音面板的初始位置设置
        m_uiData.voiceChatPanel_Active = false;
        // The parent is recorded as ObjectRoot rather than the panel's current parent, and the
        // euler field holds the localRotation quaternion as is.
        voiceChatCopyInfo.pos = m_uiData.voiceChatPanel.transform.localPosition;
        voiceChatCopyInfo.euler = m_uiData.voiceChatPanel.transform.localRotation;
        voiceChatCopyInfo.scal = m_uiData.voiceChatPanel.transform.localScale;
        voiceChatCopyInfo.parent = m_uiData.ObjectRoot.transform;
        //聊天文字面板的初始位置设置
        textChatCopyInfo.pos = m_uiData.textChatPanelGO.transform.localPosition;
        textChatCopyInfo.euler = m_uiData.textChatPanelGO.transform.localRotation;
        textChatCopyInfo.scal = m_uiData.textChatPanelGO.transform.localScale;
        textChatCopyInfo.parent = m_uiData.ObjectRoot.transform;
        m_uiData.player2DNameGO_Active = false;
        m_uiData.player3DGroundRoom_Active = false;
        m_uiData.LoverChooseBtnGroup_Active = false;
        m_uiData.LoverModeChooseMeGroup_Active = false;
        m_uiData.LoverModeChooseTaGroup_Active = false;
        m_uiData.LoverModeRandomToMeGroup_Active = false;
        // Puts the three lover buttons on the Scene3DUI layer, matching the layer ShowPlayer3DName
        // gives their group.
        m_uiData.SelectLoverBtn.gameObject.layer = LayerMask.NameToLayer("Scene3DUI");
        m_uiData.AgreeLoverBtn.gameObject.layer = LayerMask.NameToLayer("Scene3DUI");
        m_uiData.DisagreeLoverBtn.gameObject.layer = LayerMask.NameToLayer("Scene3DUI");
        return;
    }
    /// <summary>
    /// 两个游戏类型替换角色聊天气泡的显示高度
    /// </summary>
    private void ChngeChatPaoPaoPosByType(DancePlayer.ChatMsgHeightByRoomType type, Transform root, Transform changeObj, UIParams paramsData, TransformCopyInfo info)
    {
        // In GroundRoom mode the bubble root sits at zero offset under the player's
        // HeightNameBoard on the Scene3DUI layer. In DanceRoom mode it gets back its saved parent,
        // position and rotation on UI2DLayer. Any other type leaves the root where it is.
        if (type == DancePlayer.ChatMsgHeightByRoomType.GroundRoom)
        {
            root.parent = m_Player.HeightNameBoard;
            root.localPosition = Vector3.zero;
            root.localRotation = Quaternion.identity;
            NGUITools.SetLayer(root.gameObject, GlobalFunction.GetLayer("Scene3DUI"));
        }
        else if (type == DancePlayer.ChatMsgHeightByRoomType.DanceRoom)
        {
            root.parent = info.parent;
            root.localPosition = info.pos;
            root.localRotation = info.euler;
            NGUITools.SetLayer(root.gameObject, GlobalFunction.GetLayer("UI2DLayer"));
        }
        //改变聊天面板的高度
        if (paramsData != null && GlobalFunction.CheckIndexIsLegal((int)type, paramsData.FloatParams))
        {
            float height = paramsData.FloatParams[(int)type];
            Vector3 pos = changeObj.localPosition;
            pos.y = height;
            changeObj.localPosition = pos;
        }
        return;
    }
    /// <summary>
    /// 改变聊天文字的显示
    /// </summary>
    /// <param name="isShow">是否展示</param>
    public void ShowChatMsg(bool isShow, ChatMsgRecord msg, DancePlayer.ChatMsgHeightByRoomType type)
    {
        // When isShow is true, msg must be non-null because its fields are read at once. When it
        // is false, msg and type are never read, which is why the timer callback can pass null.
        if (isShow)
        {
            //语音面板
            if (!msg.isText)
            {
                // Only one bubble is shown at a time: the voice panel is placed and shown, and the
                // text panel is hidden.
                ChngeChatPaoPaoPosByType(type, m_uiData.voiceChatPanel.transform, m_uiData.voiceMsgGO.transform, m_uiData.voiceMsgParams, voiceChatCopyInfo);
                m_uiData.textChatPanelGO_Active = false;
                m_uiData.voiceChatPanel_Active = true;
                if (m_uiData.voiceChatCtrl != null)
                {
                    m_uiData.voiceChatCtrl.IsCustomSize = true;
                    m_uiData.voiceChatCtrl.speakerData = new SpeakerData(msg.soundNameKey, ESpeakerType.OtherNoInv);
                    m_uiData.voiceChatCtrl.played = msg.played;
                    m_uiData.voiceChatCtrl.ResetBackGround(true);
                    m_uiData.voiceChatCtrl.SetChatStyle(msg.fromPlayer);
                }
            //文字聊天面板
            }
            else
            {
                ChngeChatPaoPaoPosByType(type, m_uiData.textChatPanelGO.transform, m_uiData.textChatMsgGO.transform, m_uiData.textChatMsgParams, textChatCopyInfo);
                m_uiData.voiceChatPanel_Active = false;
                m_uiData.textChatPanelGO_Active = true;
                if (m_uiData.textChatMsgCtrl != null)
                {
                    m_uiData.textChatMsgCtrl.IsCustomWidth = true;
                    m_uiData.textChatMsgCtrl.isSelf = false;
                    m_uiData.textChatMsgCtrl.ChatMsg = msg.content;
                    m_uiData.textChatMsgCtrl.sysStyle = false;
                    m_uiData.textChatMsgCtrl.SetChatStyle(msg.fromPlayer);
                }
            }
            //开启聊天气泡自动消失的计时器
            TimeMgr.Instance.unRegister(m_chatTimeId);
            float value = 3.0f;
            ChatCfg cfg = DataLoader.GetInstance().GetNewBaseCfg().ChatCfg;
            if (cfg != null)
            {
                // The config value is read as milliseconds: 5000 becomes 5.0 seconds. Without a
                // ChatCfg the bubble stays for 3 seconds.
                value = cfg.ChatShowContinuedTime / 1000.0f;
            }
            // The returned id is kept so the next message, a hide call or Destroy can cancel this
            // timer.
            m_chatTimeId = TimeMgr.Instance.register(1, value, ChatTimeFinishCall);
            //气泡皮肤
            if (msg.fromChatFashionIds != null)
            {
                // Each fashion ID is looked up. Word-colour entries are applied to the text
                // control and bubble entries to chatMsgBgSprite, and a later entry of the same
                // style is applied after an earlier one.
                for (int i = 0; i < msg.fromChatFashionIds.Count; i ++ )
                {
                    FashionCenter fashionCenter = DataLoader.GetInstance().GetFashionCenter(msg.fromChatFashionIds[i]);
                    if (fashionCenter != null)
                    {
                        if (fashionCenter.Style == (int)IxbeLix.FashionSubType.CHAT_WORD_COLOR)
                        {
                            // The text control is coloured even when the message is a voice
                            // message.
                            FashionCenterMgr.GetInstance().ShowChatColor(m_uiData.textChatMsgCtrl, fashionCenter.ID);
                        }
                        else if (fashionCenter.Style == (int)IxbeLix.FashionSubType.CHAT_BUBBLE)
                        {
                            FashionCenterMgr.GetInstance().ShowChatBg(chatMsgBgSprite, fashionCenter.ID);
                        }
                    }
                }
            }
        }
        else
        {
            // Hiding cancels any pending timer as well as turning off both panels.
            TimeMgr.Instance.unRegister(m_chatTimeId);
            m_uiData.textChatPanelGO_Active = false;
            m_uiData.voiceChatPanel_Active = false;
        }
        return;
    }
    /// <summary>
    /// 头顶聊天气泡到达消失时间
    /// </summary>
    private void ChatTimeFinishCall(object objParam)
    {
        // Only the hide path runs, so the DanceRoom type and the null message are never used.
        this.ShowChatMsg(false, null, DancePlayer.ChatMsgHeightByRoomType.DanceRoom);
        return;
    }

    /// <summary>
    /// 改变角色2D名字上方条的显示
    /// </summary>
    /// <param name="isShow">是否展示</param>
    public void ShowPlayerNameBar(bool isShow, Vector3 localScale)
    {
        // The loading bar is always turned off here, whether the name bar is shown or hidden.
        m_uiData.player2DNameGO_Active = isShow;
        m_uiData.loadingBarGO_Active = false;
        if (isShow)
        {
            // When the bar is shown, the name text is cleared and the given scale is applied;
            // ShowPlayer2DName sets the text later.
            m_uiData.PlayerNameLabel_Text = string.Empty;
            if (null != m_uiData.player2DNameGO)
            {
                m_uiData.player2DNameGO.transform.localScale = localScale;
            }
        }
        return;
    }
    /// <summary>
    /// 改变2D角色名字的显示
    /// </summary>
    /// <param name="isShow">是否展示</param>
    /// <param name="value">名字值</param>
    /// <param name="VipDecal">名字颜色</param>
    public void ShowPlayer2DName(bool isShow, string value, int VipDecal)
    {
        m_uiData.PlayerNameLabel_Active = isShow;
        // The text is written even when the label is being hidden.
        m_uiData.PlayerNameLabel_Text = value;
        if (null != m_uiData.PlayerNameLabel)
        {
            FashionCenterMgr.GetInstance().ShowPlayerNameColor(m_uiData.PlayerNameLabel, VipDecal, "Name", false);
            if (null != m_uiData.PlayerNameBack)
            {
                float colorWidth = 10;
                // Padding added to the name width comes from the first float parameter, or 10 when
                // there is none.
                if (null != m_uiData.PlayerNameBackUIParams && m_uiData.PlayerNameBackUIParams.GetFloatParamsLength() > 0)
                {
                    colorWidth = m_uiData.PlayerNameBackUIParams.GetFloatParams(0);
                }
                else
                {
                    colorWidth = 10;
                }
                // Background width is the label's relative text width times its x scale, plus
                // padding: a relative width of 4 at scale 20 gives 80, plus 10 makes 90.
                Vector2 titleSize = m_uiData.PlayerNameLabel.textRelativeSize * m_uiData.PlayerNameLabel.transform.localScale.x;
                m_uiData.PlayerNameBack.transform.localScale = new Vector3(titleSize.x + colorWidth, m_uiData.PlayerNameBack.transform.localScale.y, m_uiData.PlayerNameBack.transform.localScale.z);
                // The owner tag is placed at the background's left edge (minus half its width)
                // plus an offset from the second float parameter. For example, a width of 90 and
                // an offset of 5 put it at x = -40. Without a second float parameter the offset
                // is 0.
                float tagOffset = 0;
                if (null != m_uiData.PlayerNameBackUIParams && m_uiData.PlayerNameBackUIParams.GetFloatParamsLength() > 1)
                {
                    tagOffset = m_uiData.PlayerNameBackUIParams.GetFloatParams(1);
                }
                m_uiData.ownerTag.transform.localPosition = new Vector3((0 - m_uiData.PlayerNameBack.transform.localScale.x / 2) + tagOffset,
                    m_uiData.ownerTag.transform.localPosition.y, m_uiData.ownerTag.transform.localPosition.z);
            }
        }
        return;
    }
    /// <summary>
    /// 设置名子板的颜色
    /// </summary>
    public void SetNameBoardColor(Dictionary<byte, int> dic)
    {
        if (m_uiData != null)
        {
            if (dic == null)
            {
                SetNormalBoardColor();
            }
            else
            {
                foreach (byte key in dic.Keys)
			    {
                    if (key == (int)FashionCenter.FashionStyle.NameColor)
                    {
                        FashionCenterMgr.GetInstance().ShowPlayerNameColor(m_uiData.PlayerNameLabel, dic[key], "Name", false);
                    }
			    }
            }
        }
    }
    /// <summary>
    /// 设置名子板是普通颜色
    /// </summary>
    private void SetNormalBoardColor()
    {
        // All PlayerName style values come from the global UISetting, so the default look follows
        // that shared configuration.
        GlobalUIParams uiSetting = GlobalScriptInstanceMgr.Instance.UISetting;
        FashionCenterMgr.GetInstance().ShowPlayerNameColor(m_uiData.PlayerNameLabel, uiSetting.GetLabelColor(UILabel.LabelStyle.PlayerName),
                uiSetting.GetLabelGradient(UILabel.LabelStyle.PlayerName),
                uiSetting.GetLabelColorTop(UILabel.LabelStyle.PlayerName),uiSetting.GetLabelColorBottom(UILabel.LabelStyle.PlayerName),
                uiSetting.GetLabelEffect(UILabel.LabelStyle.PlayerName),uiSetting.GetLabelEffectColor(UILabel.LabelStyle.PlayerName),
                uiSetting.GetLabelEffectDistance(UILabel.LabelStyle.PlayerName));
    }
    /// <summary>
    /// Sources are tried in order: the dance player's name effect, then the invite-room member,
    /// then the ground-room member, then the default style. In the two room branches, a missing
    /// member or key leaves the colour unchanged instead of falling back.
    /// </summary>
    public void SetNameBoardColor(long charId)
    {
        DancePlayerData data = MusicDanceMain.GetInstance().GetDancePlayerDataByCharId(charId);
        if (data != null && data.mFashionCenterNameEff != null)
        {
            FashionCenterMgr.GetInstance().ShowPlayerNameColor(m_uiData.PlayerNameLabel, data.mFashionCenterNameEff.ID, "Name", false);
        }
        else if (MatchRoom.Instance.InInviteRoom)
        {
            RoomMemberInfo mem = MatchRoom.Instance.GetMemberInfoFromRoomOrObserver(charId);
            if (mem != null && mem.DanceFashionIds != null && mem.DanceFashionIds.Keys != null)
            {
                // Dictionary keys are unique, so the break only stops the scan once the NameColor
                // entry has been applied.
                foreach (byte key in mem.DanceFashionIds.Keys)
                {
                    if (key == (int)FashionCenter.FashionStyle.NameColor)
                    {
                        FashionCenterMgr.GetInstance().ShowPlayerNameColor(m_uiData.PlayerNameLabel, mem.DanceFashionIds[key], "Name", false);
                        break;
                    }
                }
            }
        }
        else if (GroundRoom.GetInstance().IsInGroundRoom() == true)
        {
            RoomMemberInfo mem = GroundRoom.GetInstance().GetRoomMemberInfo(charId);
            if (mem != null && mem.DanceFashionIds != null && mem.DanceFashionIds.Keys != null)
            {
                foreach (byte key in mem.DanceFashionIds.Keys)
                {
                    if (key == (int)FashionCenter.FashionStyle.NameColor)
                    {
                        FashionCenterMgr.GetInstance().ShowPlayerNameColor(m_uiData.PlayerNameLabel, mem.DanceFashionIds[key], "Name", false);
                        break;
                    }
                }
            }
        }
        else
        {
            SetNormalBoardColor();
        }
    }
    /// <summary>
    /// 改变角色房间主人标记的展示
    /// </summary>
    /// <param name="isShow">是否展示</param>
    public void ShowRoomOwnerTag(bool isShow)
    {
        m_uiData.ownerTag_Active = isShow;
        return;
    }
    /// <summary>
    /// 角色的准备标志
    /// </summary>
    /// <param name="isReady">是否准备</param>
    public void ShowPlayerReadyTag(bool isReady)
    {
        m_uiData.readyTag_Active = isReady;
        return;
    }
    /// <summary>
    /// 改变角色等待标志的展示
    /// </summary>
    /// <param name="isWaiting">是否准备</param>
    public void ShowPlayerWaitingTag(bool isWaiting)
    {
        m_uiData.waitingTag_Active = isWaiting;
        return;
    }
    /// <summary>
    /// 改变加载条的显示
    /// </summary>
    /// <param name="isShow">是否展示</param>
    public void ShowPlayerLoadingBar(bool isShow, float perVlaue)
    {
        // perVlaue is a 0–1 fraction used for the fill; the label rounds it, so 0.456 becomes
        // 45.6, then 46, shown as "46%". Fill and text are only updated while the bar is shown.
        m_uiData.loadingBarGO_Active = isShow;
        if (isShow)
        {
            m_uiData.loadingSlider_fillAmount = perVlaue;
            int value = (int)Mathf.Round(perVlaue * 100);
            m_uiData.loadingPerLabel_Text = value.ToString() + "%";
        }
        return;
    }
    /// <summary>
    /// 改变角色名字的颜色
    /// </summary>
    /// <param name="nameColor">名字颜色</param>
    public void ChangeNameColor(int nameColor)
    {
        // Colours the ground-room label, not the 2D name label that SetNameBoardColor uses.
        FashionCenterMgr.GetInstance().ShowPlayerNameColor(this.m_uiData.PlayerNameLabelGroundRoom, nameColor, "Name", false);
        return;
    }
    /// <summary>
    /// 查询大本营角色名字父物体的显示
    /// </summary>
    public bool NameCopyActiveSelf()
    {
        // Uses activeInHierarchy, so it is false whenever a parent is inactive, even if the
        // object's own flag is on.
        return m_uiData.player3DGroundRoom.activeInHierarchy;
    }
    /// <summary>
    /// Local position captured by ChangeNameCopyTo3D; until then it is zero, so a height adjustment
    /// made earlier gives y = -ModelHigh.
    /// </summary>
    Vector3 infoPos;

    //3.在排练房切换大厅的时候，名子面板的高度调整
    public void AdjustNameCopyHeightByMeshHeight()
    {
        // x is forced to 0 and y is lowered by the model height: with infoPos.y 2.5 and ModelHigh
        // 1.7, y becomes 0.8.
        m_uiData.player2DNameGO.transform.localPosition = new Vector3(0, infoPos.y - m_Player.ModelHigh, infoPos.z);
    }
    /// <summary>
    /// 将角色2DUI头顶信息转移到一个3D转换者的子节点下面
    /// </summary>
    public void ChangeNameCopyTo3D(Transform infoTran)
    {
        // Unity's bool conversion makes this return for both a null and a destroyed transform.
        if (!infoTran) return;
        Transform nameCopyTransform = m_uiData.player2DNameGO.transform;
        // The 2D name moves under the player's LowNameBoard, takes the rotation and scale of
        // infoTran and the Player layer, and then gets its height from infoTran's position.
        nameCopyTransform.parent = m_Player.LowNameBoard;
        nameCopyTransform.localRotation = infoTran.localRotation;
        nameCopyTransform.localScale = infoTran.transform.localScale;
        NGUITools.SetLayer(m_uiData.player2DNameGO, GlobalFunction.GetLayer("Player"));
        infoPos = infoTran.transform.localPosition;
        AdjustNameCopyHeightByMeshHeight();
        return;
    }
    /// <summary>
    /// 改变Grassland板角色的展示
    /// </summary>
    /// <param name="isShow">是否展示</param>
    /// <param name="parentRoot">父节点</param> 
    public void ShowPlayer3DName(bool isShow, Transform parentRoot, string value, int nameColor, bool isLover, ELoverChooseBtnState chooseState = ELoverChooseBtnState.STATE_NONE)
    {
        // Both active flags are applied first, whatever their values; reparenting and text updates
        // happen only for the parts being shown.
        m_uiData.player3DGroundRoom_Active = isShow;
        m_uiData.LoverChooseBtnGroup_Active = isLover;
        if (isShow && m_uiData.player3DGroundRoom != null)
        {
            GlobalFunction.SetLayerRecurrence(m_uiData.player3DGroundRoom, "Scene3DUI");
            m_uiData.player3DGroundRoom.transform.parent = parentRoot;
            m_uiData.player3DGroundRoom.transform.localPosition = Vector3.zero;
            m_uiData.player3DGroundRoom.transform.localRotation = Quaternion.identity;
            m_uiData.PlayerNameLabelGroundRoom_Text = value;
            FashionCenterMgr.GetInstance().ShowPlayerNameColor(this.m_uiData.PlayerNameLabelGroundRoom, nameColor, "Name", false);
            if (null != m_uiData.PlayerNameBackGroundRoom && null != m_uiData.PlayerNameLabelGroundRoom)
            {
                float colorWidth = 10;//为2d父物体的名字背景的宽度附加值
                if (null != m_uiData.PlayerNameBackUIParamsGroundRoom && m_uiData.PlayerNameBackUIParamsGroundRoom.GetFloatParamsLength() > 0)
                {
                    colorWidth = m_uiData.PlayerNameBackUIParamsGroundRoom.GetFloatParams(0);
                }
                else
                {
                    colorWidth = 10;
                }
                // Same width rule as the 2D name, using the ground-room parameters, but no owner
                // tag is moved here.
                Vector2 titleSize = m_uiData.PlayerNameLabelGroundRoom.textRelativeSize * m_uiData.PlayerNameLabelGroundRoom.transform.localScale.x;
                m_uiData.PlayerNameBackGroundRoom.transform.localScale = new Vector3(titleSize.x + colorWidth,
                        m_uiData.PlayerNameBackGroundRoom.transform.localScale.y,
                        m_uiData.PlayerNameBackGroundRoom.transform.localScale.z);
            }
        }
        //情侣
        if (isLover && m_uiData.LoverChooseBtnGroup != null)
        {
            GlobalFunction.SetLayerRecurrence(m_uiData.LoverChooseBtnGroup, "Scene3DUI");
            this.m_uiData.LoverChooseBtnGroup.transform.parent = parentRoot;
            m_uiData.LoverChooseBtnGroup.transform.localPosition = Vector3.zero;
            m_uiData.LoverChooseBtnGroup.transform.localRotation = Quaternion.identity;
            // Placed under the same parentRoot as the name, then the buttons are set to match
            // chooseState.
            this.ResetLoverChooseBtn(chooseState);
        }
    }
    //重置按钮表现
    private void ResetLoverChooseBtn(ELoverChooseBtnState chooseState)
    {
        // SELECT, AGREE and DISAGREE each show one button and pass the player's CharId as its
        // click parameter. NONE hides all three, and any other value leaves them as they were.
        switch (chooseState)
        {
            case ELoverChooseBtnState.STATE_SELECT:
                this.m_uiData.SelectLoverBtn_Active = true;
                this.m_uiData.AgreeLoverBtn_Active = false;
                this.m_uiData.DisagreeLoverBtn_Active = false;

                this.m_uiData.SelectLoverBtnEvt.SetProgramParam1(this.m_Player.CharId);
                break;
            case ELoverChooseBtnState.STATE_DISAGREE:
                this.m_uiData.SelectLoverBtn_Active = false;
                this.m_uiData.AgreeLoverBtn_Active = false;
                this.m_uiData.DisagreeLoverBtn_Active = true;
                this.m_uiData.DisagreeLoverBtnEvt.SetProgramParam1(this.m_Player.CharId);
                break;
            case ELoverChooseBtnState.STATE_NONE:
                this.m_uiData.SelectLoverBtn_Active = false;
                this.m_uiData.AgreeLoverBtn_Active = false;
                this.m_uiData.DisagreeLoverBtn_Active = false;
                break;
            case ELoverChooseBtnState.STATE_AGREE:
                this.m_uiData.SelectLoverBtn_Active = false;
                this.m_uiData.AgreeLoverBtn_Active = true;
                this.m_uiData.DisagreeLoverBtn_Active = false;
                this.m_uiData.AgreeLoverBtnEvt.SetProgramParam1(this.m_Player.CharId);
                break;
            default:
                break;
        }

        //刷新一把grid  因为界面有点变化 所以刷新一把
        this.m_uiData.LoverChooseBtnGrid_Reposition();
    }
    /// <summary>
    /// 播一把选情侣的动画
    /// </summary>
    public void PlaySelectLoverUIEffect(EChooseResultUIState type)
    {
        // At most one of the three result groups is shown; HideAll and any unknown value hide all
        // of them.
        switch (type)
        {
            case EChooseResultUIState.HideAll:
                this.m_uiData.LoverModeChooseMeGroup_Active = false;
                this.m_uiData.LoverModeRandomToMeGroup_Active = false;
                this.m_uiData.LoverModeChooseTaGroup_Active = false;
                break;
            case EChooseResultUIState.ChooseTa:
                this.m_uiData.LoverModeChooseMeGroup_Active = false;
                this.m_uiData.LoverModeRandomToMeGroup_Active = false;
                this.m_uiData.LoverModeChooseTaGroup_Active = true;
                break;
            case EChooseResultUIState.ChooseMe:
                this.m_uiData.LoverModeChooseMeGroup_Active = true;
                this.m_uiData.LoverModeRandomToMeGroup_Active = false;
                this.m_uiData.LoverModeChooseTaGroup_Active = false;
                break;
            case EChooseResultUIState.RandomToMe:
                this.m_uiData.LoverModeChooseMeGroup_Active = false;
                this.m_uiData.LoverModeRandomToMeGroup_Active = true;
                this.m_uiData.LoverModeChooseTaGroup_Active = false;
                break;
            default:
                this.m_uiData.LoverModeChooseMeGroup_Active = false;
                this.m_uiData.LoverModeRandomToMeGroup_Active = false;
                this.m_uiData.LoverModeChooseTaGroup_Active = false;
                break;
        }
    }
    /// <summary>
    /// 释放对象
    /// </summary>
    public void Destroy()
    {
        // The timer is cancelled first so its callback cannot run against the destroyed clone.
        // DestroyImmediate removes the clone at once, and clearing m_barGO makes a later visible
        // setter skip it.
        TimeMgr.Instance.unRegister(this.m_chatTimeId);
        this.m_chatTimeId = 0;
        if (m_barGO != null)
        {
            GameObject.DestroyImmediate(m_barGO);
            m_barGO = null;
        }
        return;
    }
}
