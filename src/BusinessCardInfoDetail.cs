/*
 * Drives a player business card panel. SetUIData takes a UI data holder, ShowDetail fills the
 * single or couple avatar boards and the action buttons from a BusinessCardInfo, and the rest runs
 * a body-touch mini game on the shown avatar. Touch events reach OnPlayerBodyTouch, which sends
 * them down a click path (StartClickTouchAnim, PlayClickTouchAnim) or a drag path
 * (StartDragTouchAnim, PlayDragTouchAnim, plus a once-per-second tick in Update); both move a fill
 * value and an anger bar. When the fill is full, the own card plays a win animation locally, while
 * another player's card sends a touch message whose result, handled in onTouchBodyFinish, shows
 * the gained values and then the win animation. Per-player touch records persist in a serialized
 * cache file, and ShowDetail does nothing until SetUIData has supplied the UI holder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using IxbeLix;

[AddComponentMenu("rrmusic/BusinessCard/BusinessCardInfoDetail")]
public class BusinessCardInfoDetail : MonoBehaviour
{
    /// <summary>
    /// UI holder supplied by SetUIData; the visibility setters below ignore writes while it is
    /// null.
    /// </summary>
    private BusinessCardUIData m_uiData;

    /// <summary>
    /// Card most recently passed to ShowDetail.
    /// </summary>
    private BusinessCardInfo businessCardInfo;

    /// <summary>
    /// Set by SetDoubleAvtShow when lover info exists for the card owner; decides whether touch
    /// mode swaps between the couple and single boards.
    /// </summary>
    private bool m_isMarried;

    /// <summary>
    /// Collider of the touch button, fetched in SetUIData; SetTouchStateIcon enables it only while
    /// a new touch may start.
    /// </summary>
    private BoxCollider m_touchBtnCollider;

    /// <summary>
    /// Index 0 is used when touching is allowed and index 1 while a touch animation runs, as chosen
    /// in SetTouchStateIcon.
    /// </summary>
    private string[] m_touchIconsArr = { "touchon", "touchoff" };

    private float m_lastTouchTime;

    private float m_lastOpenFileTime;

    /// <summary>
    /// Per-player touch records read from and written to the cache file; LoadTouchCache leaves it
    /// with a non-null list.
    /// </summary>
    private TouchBodyInfoArray m_touchArr;

    /// <summary>
    /// Touch tuning taken from the base config in Start.
    /// </summary>
    private TouchCfg m_touchCfg;

    /// <summary>
    /// Record of the player being touched in the current action; ResetAfterAnimFinish clears it.
    /// </summary>
    private TouchBodyInfo m_touchInfo;

    /// <summary>
    /// Last accepted touch controller, reused by PlayTouchSuccessAnim and onTouchBodyFinish after
    /// the touch itself has been handled.
    /// </summary>
    private PlayerBodyTouchCtrl m_touchCtrl;

    /// <summary>
    /// Id returned by EffectTools when the success effect is played.
    /// </summary>
    private int m_effectUniqueID;

    #region 拖拽触摸

    /// <summary>
    /// DragTouchLoopAnimFinshCall replays this clip after each loop; setting it to 0 stops the loop
    /// at its next finish.
    /// </summary>
    private int m_dragTouchLoopAnimId = 0;             //拖拽动作类型

    /// <summary>
    /// Backing value of isTouchBody, flipped by the touch button.
    /// </summary>
    private bool m_isTouchBody;

    /// <summary>
    /// Set when a pressed drag is accepted and cleared in ClearDragTouchData; Update ticks only
    /// while it is true.
    /// </summary>
    private bool m_isDragTouching = false;

    /// <summary>
    /// Whole seconds counted during the current drag, fed to the anger bar.
    /// </summary>
    private float m_touchTime = 0.0f;

    /// <summary>
    /// Accumulates frame time until one second has passed.
    /// </summary>
    private float m_timeCount = 0.0f;

    /// <summary>
    /// Longest drag in ticks, derived in Start; stays 0 without config.
    /// </summary>
    private float m_touchTimeMax = 0.0f;

    private bool m_dragTouchTimeOut = true;           //拖拽触摸超时(第一种是在触摸结束后，角色板有一代画过又反回开始位置，然后触摸结束，第二种是拖拽时间到了，正常结束动画)

    #endregion

    //小部件次数
    private Dictionary<int, int> m_partCountDic = new Dictionary<int, int>();

    /// <summary>
    /// Coarse stage of the current touch; OnPlayerBodyTouch treats AnimLoopEnd with no current
    /// slide animation as finished.
    /// </summary>
    private TouchBodyState m_touchState = TouchBodyState.Free;

    /// <summary>
    /// Body part touched last; a touch on a different part resets the anger bar and the count
    /// stored for this part.
    /// </summary>
    private int m_oldPart;

    /// <summary>
    /// Raw fill value, kept within 0 to TotalEnergy by a clamp after each change.
    /// </summary>
    private float m_sliderValue = 0f;

    /// <summary>
    /// Last click animation index, passed back to GetRandomAnim so the same clip is not picked
    /// twice in a row.
    /// </summary>
    private int m_clickTouchRandomIndex;

    /// <summary>
    /// Last slide animation index, used the same way for drag animations.
    /// </summary>
    private int m_slideTouchRandomIndex;

    /// <summary>
    /// Gate for new touches; it starts false and first becomes true when ShowTouchGroup(true) runs
    /// successAnimFinishCallBack, which calls ResetAfterAnimFinish.
    /// </summary>
    private bool m_animFinish = false;

    /// <summary>
    /// True while the drag end clip plays, so further drag input is ignored until the reset.
    /// </summary>
    private bool m_dragTouchEndAnimIsPlaying = false;

    /// <summary>
    /// True once the fill reaches full; it blocks touches and progress updates until
    /// successAnimFinishCallBack clears it.
    /// </summary>
    private bool m_powerFull = false;

    /// <summary>
    /// Slide animation row chosen in PlayDragTouchAnim; its end, revolt and win clips are used
    /// later by the timeout, release and success paths.
    /// </summary>
    private TouchAnimationSlide m_curDragTouchAnim;

    #region JewelryBoxBtn

    /// <summary>
    /// 珠宝盒按钮
    /// </summary>
    public bool JewelryBoxBtnVisible
    {
        set
        {
            if (m_uiData == null)
                return;

            m_uiData.jewelryBoxBtn_Active = value;
            //结婚按钮也开启进入时动画
            m_uiData.MarryCardBtnUIAnimation_Active = value;
           
        }
    }
    #endregion

    #region AddFriendBr

    /// <summary>
    /// Setter only; the write is dropped until SetUIData has run.
    /// </summary>
    public bool AddBtnVisible
    {
        set
        {
            if (m_uiData != null)
            {
                m_uiData.addFriendBtn_Active = value;
            }
        }
    }
    #endregion

    #region PresentBtn
    public bool PresentBtnVisible
    {
        set
        {
            if (m_uiData != null)
            {
                m_uiData.giftBtn_Active = value;
            }
        }
    }
    #endregion

    #region BuyBtn
    public bool BuyBtnVisible
    {
        set
        {
            if (m_uiData != null)
            {
                m_uiData.buyBtn_Active = value;
            }
        }
    }
    #endregion

    #region RecuitBtn
    public bool RecuitBtnVisible
    {
        set
        {
            if (m_uiData != null)
            {
                m_uiData.recuitBtn_Active = value;
            }
        }
    }
    #endregion

    #region TouchBtn
    /// <summary>
    /// Shows or hides the touch button and the touch group together.
    /// </summary>
    public bool touchBtnVisible
    {
        set
        {
            if (null == m_uiData)
                return;

            m_uiData.touchBtn_Active = value;
            m_uiData.touchGroup_Active = value;
        }
    }
    #endregion

    #region touchProgress
    /// <summary>
    /// 磨蹭值进度条
    /// </summary>
    public float touchProgress
    {
        // Expects the 0 to 1 fraction computed in SetTouchProgress.
        set
        {
            if (m_uiData != null)
            {
                m_uiData.touchProgress_sliderValue = value;
            }
        }
    }

    /// <summary>
    /// 生气值的设定 
    /// </summary>
    public float angryProgress
    {
        // Takes the fraction from SetAngryProgress; Start sets it to 1, and it falls toward 0 as
        // clicks or drag seconds are used up.
        set
        {
            if (m_uiData != null)
            {
                m_uiData.angryProgress_sliderValue = value;
            }
        }
    }

    /// <summary>
    /// Raw fill value, not a fraction; SetTouchProgress divides it by TotalEnergy.
    /// </summary>
    public float touchSliderValue
    {
        get { return m_sliderValue; }
        set { m_sliderValue = value; }
    }

    /// <summary>
    /// 是否进入触摸
    /// </summary>
    public bool isTouchBody
    {
        get { return m_isTouchBody; }
        // Mirrors the flag into TouchBodyMgr so the manager knows whether touch mode is on.
        set
        {
            m_isTouchBody = value;
            TouchBodyMgr.GetInstance().isTouchState = m_isTouchBody;
        }
    }
    #endregion

    #region Vector3

    /// <summary>
    /// Off-screen position used to hide a board by moving it rather than deactivating it.
    /// </summary>
    private Vector3 m_hideAvtPos = new Vector3(10000.0f, -15f, 0);

    /// <summary>
    /// 新角色板大小位置
    /// </summary>
    private Vector3 m_singleAvtInitPos;

    /// <summary>
    /// 情侣角色板大小位置
    /// </summary>
    private Vector3 m_doubleAvtInitPos;
    #endregion

    public bool IsMarried()
    {
        return m_isMarried;
    }

    /// <summary>
    /// Registers handlers, reads touch config, resets both bars and loads the touch cache, which
    /// must be in place before any touch event looks up a record.
    /// </summary>
    void Start()
    {
        AddEvent();

        NewBaseCfg cfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (cfg != null)
        {
            m_touchCfg = cfg.TouchCfg;
            // Example: a SlideTimeMax of 10000 gives 10, the number of one-second Update ticks
            // after which the drag anger bar reaches 0.
            m_touchTimeMax = m_touchCfg.SlideTimeMax / 1000;
            m_lastOpenFileTime = m_touchTimeMax - 1f;
        }

        // The fill starts empty and the anger bar starts full.
        touchProgress = 0;
        angryProgress = 1;

        LoadTouchCache();
    }

    /// <summary>
    /// Tears down in order: touch manager, handlers, drag state, then references; isTouchBody goes
    /// through its setter so TouchBodyMgr also leaves touch mode.
    /// </summary>
    void OnDestroy()
    {
        TouchBodyMgr.GetInstance().Destroy();

        RemoveEvent();
        ClearDragTouchData();

        m_touchInfo = null;
        // The list is dropped before the array that holds it.
        m_touchArr.TouchList = null;
        m_touchArr = null;

        m_animFinish = false;

        m_curDragTouchAnim = null;

        m_uiData = null;

        isTouchBody = false;

        // Reverses the TouchPlayer volume change that the play methods start with a true argument.
        SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.TouchPlayer, false, true);
    }

    /// <summary>
    /// Each registration here has a matching removal in RemoveEvent, and the function key string
    /// must match in both places.
    /// </summary>
    private void AddEvent()
    {
        //点击触摸按钮
        MonoToScript.GetInstance().RegisterFunction("BusinessCardInfoDetail.clickTouchBtn", OnClickTouchBtn);

        //刷新好友列表回调
        EventMgr.Instance.RegisterEvent(EEventType.BecomeFrien, OnBecomeFriend);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallInfoMsg);
        EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_UpdateRelationPlayerAvatarShowInfo, OnUpdateAvtShow);
        //玩家身体部位的触摸
        EventMgr.Instance.RegisterEvent(EEventType.TouchBody_PlayerBodyTouch, OnPlayerBodyTouch);
        EventMgr.Instance.RegisterEvent(EEventType.TouchBody_TouchFinish, onTouchBodyFinish);
    }

    private void RemoveEvent()
    {
        //点击触摸按钮
        MonoToScript.GetInstance().UnregisterFunction("BusinessCardInfoDetail.clickTouchBtn");

        EventMgr.Instance.UnRegisterEvent(EEventType.BecomeFrien, OnBecomeFriend);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallInfoMsg);
        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_UpdateRelationPlayerAvatarShowInfo, OnUpdateAvtShow);
        //玩家身体部位的触摸
        EventMgr.Instance.UnRegisterEvent(EEventType.TouchBody_PlayerBodyTouch, OnPlayerBodyTouch);
        EventMgr.Instance.UnRegisterEvent(EEventType.TouchBody_TouchFinish, onTouchBodyFinish);
    }

    //添加好友成功回调
    private void OnBecomeFriend(object param)
    {
        // Re-evaluates the add-friend button after a friendship forms: hidden on the own card or
        // when the player is already a friend.
        long playerCharId = BusinessCardMgr.Instance.GetSelectedPlayerCharID();
        AddBtnVisible = !BusinessCardMgr.Instance.isSelf && !FriendLogicMain.Instance.HaveThisFriend(playerCharId);
    }

    //添加购买
    private void OnRecvMallInfoMsg(object param)
    {
        // Opens one-key buying for the returned mall items; a null param, null response or null
        // item list leaves the cart untouched.
        if (param == null)
        {
            return;
        }
        SCMallInfosMsg msg = (SCMallInfosMsg)param;
        if (msg.QueryByIdsResponse == null)
        {
            return;
        }
        if (msg.QueryByIdsResponse.MallItems != null)
        {
            ShoppingCart.Instance.OpenMenuWithOneKeyBuy(msg.QueryByIdsResponse.MallItems);
        }
    }

    /// <summary>
    /// 对双打装扮进行逻辑判断，并更新装扮
    /// </summary>
    /// <param name="param"></param>
    private void OnUpdateAvtShow(object param)
    {
        // Redraws the single board with the given appearance and shows it in place of the couple
        // board; nothing happens when the info or its base info is missing.
        if (param == null)
        {
            return;
        }
        PlayerAppearanceInfo info = (PlayerAppearanceInfo)param;
        if (info == null || info.PlayerBaseInfo == null)
        {
            return;
        }

        ChangePlayerAvtShowState(true);
        
        var baseInfo = info.PlayerBaseInfo;
        SetSingleAvtShow(baseInfo.CharId, baseInfo.Sex, info.ModelId, baseInfo.Level, baseInfo.GuildId, info.AvatarInfos, info.PutOnBadges);
    }

    /// <summary>
    /// Resets the panel to a neutral state: hides all buttons, relation tags and value labels,
    /// captures the boards' starting positions and leaves touch mode off.
    /// </summary>
    public void SetUIData(BusinessCardUIData uiData)
    {
        if (null == uiData)
        {
            return;
        }
        m_uiData = uiData;
        BuyBtnVisible = false;
        m_uiData.touchBtn_Active = false;
        RecuitBtnVisible = false;

        m_uiData.touchTips_Active = false;
        m_uiData.angryProgress_Active = false;

        m_uiData.addValueMsgGroup_Active = false;

        HideRelationIcon();

        m_uiData.loverInfoBtn_Active = false;

        if (m_uiData.singlPlayerAvtCtrl != null)
        {
            // The positions are captured here, before any hide move, so ShowDetail and the
            // show-state methods can restore the layout positions later.
            m_singleAvtInitPos = m_uiData.singlPlayerAvtCtrl.transform.localPosition;
        }
        if (m_uiData.doublePlayerAvtCtrl != null)
        {
            m_doubleAvtInitPos = m_uiData.doublePlayerAvtCtrl.transform.localPosition;
        }

        if (null != m_uiData.touchBtn)
        {
            m_touchBtnCollider = m_uiData.touchBtn.GetComponent<BoxCollider>();
        }

        m_uiData.addValueLabel1_Text = string.Empty;
        m_uiData.addValueLabel2_Text = string.Empty;

        JewelryBoxBtnVisible = false;
        AddBtnVisible = false;
        PresentBtnVisible = false;

        // Puts the tween groups into their non-touch layout; this reads tween fields on m_uiData,
        // so it runs last.
        ShowTouchGroup(false);
    }

    /// <summary>
    /// Needs both the controlled player and UI data. Board positions are restored first because a
    /// previous married card may have moved the single board to m_hideAvtPos.
    /// </summary>
    public void ShowDetail(BusinessCardInfo info)
    {
        if (info == null)
        {
            return;
        }
        if (null == PlayerControl.GetInstance().ControlPlayer || null == m_uiData)
        {
            return;
        }
        m_uiData.touchBtn_Active = true;
        
        businessCardInfo = info;

        m_uiData.singlPlayerAvtCtrl.transform.localPosition = m_singleAvtInitPos;
        m_uiData.doublePlayerAvtCtrl.transform.localPosition = m_doubleAvtInitPos;

        // The single board is drawn first; SetDoubleAvtShow may then hide it in favour of the
        // couple board.
        SetSingleAvtShow(info.CharId, info.Sex, info.ModelId, info.Level, info.GuildId, info.AvatarList, info.PutOnBadges);
        SetDoubleAvtShow(info);
    }


    /// <summary>
    /// 隐藏所有关系图标
    /// </summary>
    private void HideRelationIcon()
    {
        m_uiData.friendRelationTag_closeFriend_Active = false;
        m_uiData.friendRelationTag_lover_Active = false;
        m_uiData.friendRelationTag_friend_Active = false;
        m_uiData.friendRelationTag_attention_Active = false;
    }

    /// <summary>
    /// 设置名片角色体附近的关系图标
    /// </summary>
    private void SetRelationIcon(long charId)
    {
        if (null == m_uiData)
        {
            return;
        }
        //备注友好度交互界面直接屏蔽
        if (BusinessCardMgr.Instance.relationCharId > 0)
        {
            HideRelationIcon();
            return;
        }

        //自己的不显示
        if (BusinessCardMgr.Instance.isSelf)
        {
            return;
        }

        //爱人
        if (LoverLogicMain.Instance.IsLover(charId))
        {
            m_uiData.friendRelationTag_lover_Active = true;
        }
        //密友
        else if (CloseFriendLogicMain.Instance.HaveThisCloseFriend(charId))
        {
            m_uiData.friendRelationTag_closeFriend_Active = true;
        }
        //关注
        else if (FriendLogicMain.Instance.IsAttentionFriend(charId))
        {
            m_uiData.friendRelationTag_attention_Active = true;
        }
        //好友
        else if (FriendLogicMain.Instance.HaveThisFriend(charId))
        {
            m_uiData.friendRelationTag_friend_Active = true;
        }
    }

    /// <summary>
    /// 设置单角色板
    /// </summary>
    private void SetSingleAvtShow(long charId, byte sex, int modelId, int level, long guildId, List<AvatarInfo> avtList, List<BadgeInfo> putOnBadges)
    {
        var control = PlayerControl.GetInstance().ControlPlayer;
        bool isSelf = BusinessCardMgr.Instance.isSelf;

        if (m_uiData.leftBgSprite != null)
        {
            m_uiData.leftBgSprite.spriteName = isSelf ? GUIBusinessCard.Self_BgSpriteName : GUIBusinessCard.Other_BgSpriteName;
        }

        // The buy button can appear only on another player's card whose sex matches the controlled
        // player.
        bool canShowTouchBtn = sex == control.PlayerSex;
        PresentBtnVisible = !isSelf;

        //邀请入会按钮
        bool showRecuitBtn = true;
        GuildAuthority authority = GuildLogicMain.Instance.GetMyGuildAuthority();
        // The recruit button is hidden if the target is in a guild, the viewer is not, the viewer
        // lacks recruit authority, the target's level fails GuildLogicMain.IsOpen, or the guild
        // system switch is off.
        if (   guildId != 0
            || control.GuildId == 0
            || authority == null
            || authority.SendRecruitMessage == false
            || GuildLogicMain.Instance.IsOpen(level) == false
            || ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Guild) == false
            )
        {
            showRecuitBtn = false;
        }
        RecuitBtnVisible = showRecuitBtn;
        AddBtnVisible = FriendLogicMain.Instance.CanAddThisFriend(charId);

        bool buyBtnVisible = isSelf ? false : canShowTouchBtn;
        // Stays true for a null or empty list and when null entries are skipped, which keeps the
        // buy button hidden.
        bool haveAll = true;

        if (avtList != null)
        {
            foreach (AvatarInfo avtInfo in avtList)
            {
                // One worn item missing from the bag is enough to offer buying.
                if (avtInfo != null && Bag.Instance.GetAvatarFormAll(avtInfo.TemplateId) == null)
                {
                    haveAll = false;
                    break;
                }
            }
        }
        BuyBtnVisible = buyBtnVisible && !haveAll;

        SetRelationIcon(charId);

        if (m_uiData.singlPlayerAvtCtrl != null)
        {
            if (m_uiData.singlPlayerAvtCtrl.AvatarPlayer != null)
            {
                TouchBodyMgr.GetInstance().UnloadAllTouchBodyAnim(m_uiData.singlPlayerAvtCtrl.AvatarPlayer);
            }

            // The face is reset to default only when the card shows the controlled player.
            if (PlayerControl.GetInstance().IsControlPlayer(charId))
            {
               avtList = GlobalFunction.ChangeFaceToDefaule(avtList);
            }
            m_uiData.singlPlayerAvtCtrl.RefreshAvatar(sex, modelId, 0, avtList, 0, null, charId, putOnBadges);
            //设置角色板上的流光控制
            m_uiData.singlPlayerAvtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.BusinessCard, 1));
            if (m_uiData.singlPlayerAvtCtrl.AvatarPlayer != null)
            {
                TouchBodyMgr.GetInstance().LoadAllTouchBodyAnim(m_uiData.singlPlayerAvtCtrl.AvatarPlayer);
            }
        }
    }

    /// <summary>
    /// 设置双角色板信息
    /// </summary>
    /// <param name="info"></param>
    private void SetDoubleAvtShow(BusinessCardInfo info)
    {
        if (null != m_uiData.doublePlayerAvtCtrl && BusinessCardMgr.Instance.relationCharId > 0)
        {
            m_uiData.doublePlayerAvtCtrl_Active = false;
            return;
        }

        CloseFriendInfo loverInfo = BusinessCardMgr.Instance.GetLoverInfo(info.CharId);
        m_isMarried = null != loverInfo;

        m_uiData.PlayerAvtRorationCtrl_enabled = !m_isMarried;

        if (IsMarried())
        {
            if (m_uiData.singlPlayerAvtCtrl != null)
            {
                m_uiData.singlPlayerAvtCtrl.transform.localPosition = m_hideAvtPos;
            }

            RefreshDoubleAvatar(info, loverInfo);
        }
    }

    /// <summary>
    /// 设装双角色版的显示
    /// </summary>
    /// <param name="friendCardInfo"></param>
    /// <param name="loverInfo"></param>
    private void RefreshDoubleAvatar(BusinessCardInfo friendCardInfo, CloseFriendInfo loverInfo)
    {
        if (null == friendCardInfo || null == loverInfo)
        {
            return;
        }

        bool sexAndCharId = friendCardInfo.Sex == 0;
        if (loverInfo.PlayerBaseInfo.Sex == friendCardInfo.Sex)
        {
            sexAndCharId = friendCardInfo.CharId < loverInfo.PlayerBaseInfo.CharId;
        }
        // The same pose id gives the two halves of the pose; the bool picks which half.
        int animId = DataLoader.GetInstance().GetLoverSocialAnimationIdByPoseId(loverInfo.PoseId, true);
        int animIdLover = DataLoader.GetInstance().GetLoverSocialAnimationIdByPoseId(loverInfo.PoseId, false);

        if (null != m_uiData.doublePlayerAvtCtrl)
        {
            List<AvatarInfo> friendAvatarList = friendCardInfo.AvatarList;
            List<AvatarInfo> loverAvatarList = loverInfo.AvatarListFriend;
            // Only the list belonging to the controlled player gets its face reset.
            if (friendCardInfo.CharId == PlayerControl.GetInstance().ControlPlayer.CharId)
            {
                friendAvatarList = GlobalFunction.ChangeFaceToDefaule(friendAvatarList);
            }
            else if (null != loverInfo.PlayerBaseInfo && loverInfo.PlayerBaseInfo.CharId == PlayerControl.GetInstance().ControlPlayer.CharId)
            {
                loverAvatarList = GlobalFunction.ChangeFaceToDefaule(loverAvatarList);
            }

            if (sexAndCharId)
                m_uiData.doublePlayerAvtCtrl.RefreshAvatar(friendCardInfo.Sex, friendCardInfo.ModelId, friendCardInfo.SkinColor, friendAvatarList, friendCardInfo.Stature, null, friendCardInfo.CharId, animId, friendCardInfo.PutOnBadges,
                loverInfo.PlayerBaseInfo.Sex, loverInfo.ModeId, 0, loverAvatarList, loverInfo.Stature, null, loverInfo.PlayerBaseInfo.CharId, animIdLover, loverInfo.PutOnBadges);
            else
                m_uiData.doublePlayerAvtCtrl.RefreshAvatar(loverInfo.PlayerBaseInfo.Sex, loverInfo.ModeId, 0, loverAvatarList, loverInfo.Stature, null, loverInfo.PlayerBaseInfo.CharId, animId, loverInfo.PutOnBadges,
                friendCardInfo.Sex, friendCardInfo.ModelId, friendCardInfo.SkinColor, friendAvatarList, friendCardInfo.Stature, null, friendCardInfo.CharId, animIdLover, friendCardInfo.PutOnBadges);
            m_uiData.doublePlayerAvtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.BusinessCard, 2));
        }

        //设置爱情特效
        if(	null != loverInfo &&
            loverInfo.__isset.relationEffectId &&
            loverInfo.__isset.relationEffectTemplateId)
        {
            Sington<LoverEffect>.Instance.Show2DLoverEffect(m_uiData.doublePlayerAvtCtrl, loverInfo.RelationEffectId, loverInfo.RelationEffectTemplateId);
        }
        else
        {
            Sington<LoverEffect>.Instance.Show2DLoverEffect(m_uiData.doublePlayerAvtCtrl, -1, -1);
        }
    }
    

    /// <summary>
    /// Acts only for a married card outside the relation screen: entering touch mode shows the
    /// single board, and leaving it shows the couple board again.
    /// </summary>
    private void ChangePlayerAvtCtrl(bool isTouch)
    {
        if (BusinessCardMgr.Instance.relationCharId > 0)
        {
            return;
        }

        if (isTouch)
        {
            if (IsMarried())
                ChangePlayerAvtShowState(true);
        }
        else
        {
            //默认的触摸状态，如果结婚了显示双人，没有结婚了单人
            if (IsMarried())
                ChangePlayerAvtShowState(false);
        }
    }

    /// <summary>
    /// 改变单人或者双人板的显示状态
    /// </summary>
    private void ChangePlayerAvtShowState(bool isShowSingleAvt)
    {
        SetSinglePlayerAvtShowState(isShowSingleAvt);
        SetDoublePlayerAvtShowState(!isShowSingleAvt);
    }

    /// <summary>
    /// 单人动画版的显示和隐藏
    /// </summary>
    private void SetSinglePlayerAvtShowState(bool isShow)
    {
        if (m_uiData.singlPlayerAvtCtrl != null)
        {
            if (isShow)
            {
                m_uiData.singlPlayerAvtCtrl.transform.localPosition = m_singleAvtInitPos;
                //设置单角色板的的身高上下标志，动态效果会改变所以要及时的改变回来
                if (m_uiData.singlPlayerAvtCtrl.AvatarPlayer != null)
                    m_uiData.singlPlayerAvtCtrl.AvatarPlayer.StatureStage = 0;
            }
            else
            {
                m_uiData.singlPlayerAvtCtrl.transform.localPosition = m_hideAvtPos;
            }
        }
    }

    /// <summary>
    /// 双人动画板的显示和隐藏
    /// </summary>
    /// <param name="isShow"></param>
    private void SetDoublePlayerAvtShowState(bool isShow)
    {
        if (isShow)
        {
            // The couple board is moved back only when the body panel object also exists.
            if (m_uiData.doublePlayerAvtCtrl != null && m_uiData.playerBodyPanelGO != null)
            {
                m_uiData.doublePlayerAvtCtrl.transform.localPosition = m_doubleAvtInitPos;
            }
        }
        else
        {
            if (m_uiData.doublePlayerAvtCtrl != null)
            {
                //在非touch状态下，setactive状态false是位置移到（10000，-15，0）
                m_uiData.doublePlayerAvtCtrl.transform.localPosition = m_hideAvtPos;
            }
        }
    }

    /// <summary>
    /// While a drag with a record is active, each full second increments the tick count, changes
    /// the fill by a random amount (down if timed out, up otherwise), clamps it and refreshes both
    /// bars. Example: with a max of 10 and 4 ticks, the anger bar is (10-4)/10 = 0.6. The hand
    /// position is updated every frame regardless.
    /// </summary>
    void Update()
    {
        if (m_isDragTouching && m_touchInfo != null)
        {
            m_timeCount += Time.deltaTime;
            if (m_timeCount > 1f)
            {
                // Resets to zero, so the part beyond one second is not carried into the next tick.
                m_timeCount = 0f;
                m_touchTime++;

                if (m_dragTouchTimeOut)
                {
                    //超时时间到,会自动生气
                    touchSliderValue -= UnityEngine.Random.Range(m_touchCfg.TouchReduceMin, m_touchCfg.TouchReduceMax);
                }
                else
                {
                    touchSliderValue += UnityEngine.Random.Range(m_touchCfg.SlideValueMin, m_touchCfg.SlideValueMax);
                }
                touchSliderValue = Mathf.Clamp(touchSliderValue, 0, m_touchCfg.TotalEnergy);

                SetAngryProgress(Mathf.Min(m_touchTime, m_touchTimeMax), true);
                SetTouchProgress();
            }
        }
        TouchBodyMgr.GetInstance().UpdateHandPostion();
    }

    /// <summary>
    /// The flag is flipped first so both following calls see the new mode.
    /// </summary>
    private void OnClickTouchBtn(MonoToScriptBase MonoParam)
    {
        isTouchBody = !isTouchBody;
        ChangePlayerAvtCtrl(isTouchBody);
        ShowTouchGroup(isTouchBody);
    }

    /// <summary>
    /// 触摸时顶层显示的内容
    /// </summary>
    private void ShowTouchGroup(bool isTouch)
    {
        if (isTouch)
        {
            m_uiData.rightBtnGroupAnim.Delay = 0f;
            m_uiData.touchGroupAnim.Delay = m_uiData.rightBtnGroupAnim.Duration;
            m_uiData.leftBtnGroupTweener.Play(false);
            m_uiData.rightBtnGroupAnim_Play(true);
            if (BusinessCardMgr.Instance.relationCharId > 0)
            {
                m_uiData.relationPlayerInfoGO_Active = false;
            }
            m_uiData.touchGroupAnim_Play(true);
            // Resets the fill, part counts and anger bar and opens m_animFinish, so the first
            // touch in the new mode is accepted.
            successAnimFinishCallBack(null, false);

            if (null != m_uiData.singlPlayerAvtCtrl)
            {
                m_uiData.singlPlayerAvtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.BusinessCard, 3));
            }
        }
        else
        {
            m_uiData.rightBtnGroupAnim.Delay = m_uiData.touchGroupAnim.Duration;
            m_uiData.rightBtnGroupAnim_Play(false);
            m_uiData.touchGroupAnim.Delay = 0f;
            m_uiData.leftBtnGroupTweener.Play(true);

            m_uiData.touchGroupAnim_Play(false);
            if (BusinessCardMgr.Instance.relationCharId > 0)
            {
                m_uiData.relationPlayerInfoGO_Active = true;
            }

            if (null != m_uiData.singlPlayerAvtCtrl)
            {
                m_uiData.singlPlayerAvtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.BusinessCard, 1));
            }
        }

        if (null != m_uiData.singlPlayerAvtCtrl)
        {
            // Tells the board whether it should take touch input.
            m_uiData.singlPlayerAvtCtrl.OnEnableTouch(isTouch);
        }
        
        if (!isTouch)
        {
            SetTouchIconStateAnimEnabled(true);
            m_uiData.touchTips_Active = false;
        }
        else
        {
            SetTouchIconStateAnimEnabled(false);
            m_uiData.touchTips_Active = true;
        }
    }

    /// <summary>
    /// 关闭摸摸头的旋转动画
    /// </summary>
    private void SetTouchIconStateAnimEnabled(bool isEnabled)
    {
        if (null != m_uiData)
        {
            if (m_uiData.touchStateIcon != null)
            {
                TweenRotation anim = m_uiData.touchStateIcon.gameObject.GetComponent<TweenRotation>();
                if (anim != null)
                {
                    anim.enabled = isEnabled;
                    if (!isEnabled)
                    {
                        m_uiData.touchStateIcon.transform.localRotation = Quaternion.identity;
                    }
                }
            }
        }
    }

    #region PlayerBodyTouch

    /// <summary>
    /// Gates and routes a body touch. It is ignored while inactive, when the bar is full, or when
    /// there is no part or selected player. Drag input during an active drag passes unless the end
    /// clip plays or a timeout has not finished; any other input needs m_animFinish. The touched
    /// player's record and part count are set up before the touch goes down the drag or click path.
    /// </summary>
    private void OnPlayerBodyTouch(object param)
    {
        if(!gameObject.activeInHierarchy || m_powerFull)
        {
            return;
        }

        PlayerBodyTouchCtrl touch = (PlayerBodyTouchCtrl)param;
        long charId = BusinessCardMgr.Instance.GetSelectedPlayerCharID();

        if (null == touch || 0 >= touch.touchPartId || 0 >= charId)
        {
            return;
        }

        m_touchCtrl = touch;

        // A drag that reached AnimLoopEnd and has no current slide animation counts as finished.
        if (m_touchState == TouchBodyState.AnimLoopEnd && m_curDragTouchAnim == null)
        {
            m_animFinish = true;
        }

        // The first press of a drag is not yet m_isDragTouching, so it falls to the m_animFinish
        // check like a click.
        if (touch.isDragTouch && m_isDragTouching)
        {
            if (m_dragTouchEndAnimIsPlaying || (m_dragTouchTimeOut && !m_animFinish))
            {
                return;
            }
        }
        else if (!m_animFinish)
        {
            return;
        }

        // Records are matched by the CharID string; a null result makes StartDragTouchAnim or
        // StartClickTouchAnim create one.
        m_touchInfo = m_touchArr.TouchList.Find(delegate(TouchBodyInfo tInfo) { return tInfo.CharID == touch.TouchPlayer.CharId.ToString(); });

        // Ensures the part key exists before the Start methods read it by index.
        if (!m_partCountDic.ContainsKey(touch.touchPartId))
        {
            m_partCountDic[touch.touchPartId] = 0;
        }

        // Example: touching part 5 after part 3 empties the anger bar, zeroes part 3's count and
        // makes 5 the current part.
        if (touch.touchPartId != m_oldPart)
        {
            angryProgress = 0;
            m_partCountDic[m_oldPart] = 0;
            m_oldPart = touch.touchPartId;
        }
        // Closes the gate until ResetAfterAnimFinish opens it again.
        m_animFinish = false;

        if (touch.isDragTouch)
        {
            StartDragTouchAnim(touch, m_touchInfo);
        }
        else
        {
            TouchBodyMgr.GetInstance().ChangeTouchHandCursorState(false, true);
            if (!touch.isDragTouch)
                TouchBodyMgr.GetInstance().ShowClickTouchHand();
            else
                TouchBodyMgr.GetInstance().ShowPressHand();

            StartClickTouchAnim(touch, m_touchInfo);
        }
    }

    #region 拖拽

    /// <summary>
    /// 开始拖拽的动画
    /// </summary>
    /// <param name="touch"></param>
    private void StartDragTouchAnim(PlayerBodyTouchCtrl touch, TouchBodyInfo touchInfo)
    {
        if (touch.dragTimeOut)
        {
            m_dragTouchTimeOut = true;
            m_dragTouchLoopAnimId = 0;
            TouchBodyMgr.GetInstance().ChangeTouchHandCursorState(false, false);

            m_touchState = TouchBodyState.AnimLoopEnd;
            PlayDragTouchAnim(touch);
        }
        else
        {
            m_dragTouchTimeOut = false;
            if (touch.isPress)
            {
                TouchBodyMgr.GetInstance().ChangeTouchHandCursorState(true, false);
                if (touchInfo != null)
                {
                    // A press adds one to both the part count and the record's total; a player
                    // without a record gets a new one, which is saved to the cache at once.
                    int count = m_partCountDic[touch.touchPartId];
                    count++;
                    m_partCountDic[touch.touchPartId] = count;
                    touchInfo.TouchCount += 1;
                }
                else
                {
                    m_partCountDic[touch.touchPartId] = 1;
                    touchInfo = new TouchBodyInfo();
                    touchInfo.CharID = touch.TouchPlayer.CharId.ToString();
                    touchInfo.DateInfo = GlobalValue.ServerSysDateTime.ToString();
                    touchInfo.TouchCount = 1;
                    touchInfo.TouchFullCount = 0;
                    m_touchInfo = touchInfo;
                    m_touchArr.TouchList.Add(touchInfo);
                    SaveAllTouchInfoCache();
                }
            }
            else
            {
                m_dragTouchLoopAnimId = 0;
                TouchBodyMgr.GetInstance().ChangeTouchHandCursorState(false, false);
                m_touchState = TouchBodyState.AnimLoopEnd;
                PlayDragEndAnim(touch);
                return;
            }

            // Set only on a press, which lets Update start ticking.
            m_isDragTouching = true;
            if (!m_powerFull)
            {
                m_touchState = TouchBodyState.AnimLoop;

                PlayDragTouchAnim(touch);
            }
        }
    }

    /// <summary>
    /// 一个循环开始
    /// </summary>
    /// <param name="touch"></param>
    private void PlayDragTouchAnim(PlayerBodyTouchCtrl touch)
    {
        if (touch == null)
        {
            return;
        }
        SetTouchStateIcon(false);

        bool isMale = touch.TouchPlayer.PlayerSex == 0;
        List<DancePlayer.AnimPlayInfo> list = new List<DancePlayer.AnimPlayInfo>();

        if (touch.dragTimeOut)
        {
            if (m_curDragTouchAnim != null)
            {
                int timeOut = isMale ? m_curDragTouchAnim.MaleAnimEnd : m_curDragTouchAnim.FemaleAnimEnd;
                int timeOutRevolt = isMale ? m_curDragTouchAnim.MaleTouchRevoltAnimID : m_curDragTouchAnim.FemaleTouchRevoltAnimID;

                list.Add(new DancePlayer.AnimPlayInfo(timeOut));

                DancePlayer.AnimPlayInfo endPlayInfo = new DancePlayer.AnimPlayInfo(timeOutRevolt);
                endPlayInfo.FinishCall = new DancePlayer.AnimPlayFinishCallBack(DragTouchAnimFinishCall);
                list.Add(endPlayInfo);
                touch.TouchPlayer.PlayTouchAnimation(list);
            }
        }
        else
        {
            Dictionary<int, TouchAnimationSlide> animList = DataLoader.GetInstance().mTouchAnimSlideMap.VTouchAnimationSlide;
            if (null == animList)
            {
                return;
            }
            // Row keys are 1-based, hence index + 1. Example: with 3 rows and last index 1, the
            // pick is 0 or 2, so key 1 or 3.
            m_slideTouchRandomIndex = GetRandomAnim(animList.Count, m_slideTouchRandomIndex);
            if (!animList.ContainsKey(m_slideTouchRandomIndex + 1))
            {
                return;
            }
            m_curDragTouchAnim = animList[m_slideTouchRandomIndex + 1];
            int animStart = isMale ? m_curDragTouchAnim.MaleAnimStart : m_curDragTouchAnim.FemaleAnimStart;
            int animLoop = isMale ? m_curDragTouchAnim.MaleAnimLoop : m_curDragTouchAnim.FemaleAnimLoop;
            m_dragTouchLoopAnimId = animLoop;

            list.Add(new DancePlayer.AnimPlayInfo(animStart));
            DancePlayer.AnimPlayInfo playInfo = new DancePlayer.AnimPlayInfo(animLoop);
            playInfo.FinishCall = DragTouchLoopAnimFinshCall;
            list.Add(playInfo);
            touch.TouchPlayer.PlayAnimation(list);

            SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.TouchPlayer, true, true);
        }
    }

    /// <summary>
    /// 一个拖拽触摸循环完成
    /// </summary>
    private void DragTouchLoopAnimFinshCall(DancePlayer pPlayer, bool bPlayBreak)
    {
        // A zero id ends the chain; the timeout, release and success paths and ClearDragTouchData
        // all set it to 0.
        if (m_dragTouchLoopAnimId > 0)
        {
            pPlayer.PlayAnimation(m_dragTouchLoopAnimId, 0f, DragTouchLoopAnimFinshCall);
        }
    }

    /// <summary>
    /// 拖拽结束动画
    /// </summary>
    /// <param name="touch"></param>
    private void PlayDragEndAnim(PlayerBodyTouchCtrl touch)
    {
        if (touch == null || m_curDragTouchAnim == null)
        {
            return;
        }
        bool isMale = touch.TouchPlayer.PlayerSex == 0;
        // Stays true until ResetAfterAnimFinish calls ClearDragTouchData, blocking drag input
        // meanwhile.
        m_dragTouchEndAnimIsPlaying = true;
        int animId = isMale ? m_curDragTouchAnim.MaleAnimEnd : m_curDragTouchAnim.FemaleAnimEnd;
        touch.TouchPlayer.PlayTouchAnimation(animId, new DancePlayer.AnimPlayFinishCallBack(DragTouchAnimFinishCall));
    }

    /// <summary>
    /// 拖拽动画结束回调
    /// </summary>
    /// <param name="pPlayer"></param>
    /// <param name="bPlayBreak"></param>
    private void DragTouchAnimFinishCall(DancePlayer pPlayer, bool bPlayBreak)
    {
        // While the bar is full, the reset is left to successAnimFinishCallBack.
        if (!m_powerFull)
        {
            ResetAfterAnimFinish();
        }
    }
    #endregion

    #region Click
    /// <summary>
    /// 点击摸摸头
    /// </summary>
    /// <param name="touch"></param>
    private void StartClickTouchAnim(PlayerBodyTouchCtrl touch, TouchBodyInfo touchInfo)
    {
        //小部件次数
        int touchCount;

        if (touchInfo != null)
        {
            // The key exists because OnPlayerBodyTouch added it.
            touchCount = m_partCountDic[touch.touchPartId];
            touchCount++;
            m_partCountDic[touch.touchPartId] = touchCount;

            touchInfo.TouchCount += 1;
        }
        else
        {
            m_partCountDic[touch.touchPartId] = 1;

            touchInfo = new TouchBodyInfo();
            touchInfo.CharID = touch.TouchPlayer.CharId.ToString();
            touchInfo.DateInfo = GlobalValue.ServerSysDateTime.ToString();
            touchInfo.TouchCount = 1;
            touchInfo.TouchFullCount = 0;
            m_touchInfo = touchInfo;

            m_touchArr.TouchList.Add(touchInfo);

            SaveAllTouchInfoCache();
        }

        touchCount = m_partCountDic[touch.touchPartId];

        if (touchCount < m_touchCfg.TouchTimes)
        {
            touchSliderValue = touchSliderValue + UnityEngine.Random.Range(m_touchCfg.TouchValueMin, m_touchCfg.TouchValueMax);
        }
        else
        {
            touchSliderValue = touchSliderValue - UnityEngine.Random.Range(m_touchCfg.TouchReduceMin, m_touchCfg.TouchReduceMax);
        }

        touchSliderValue = Mathf.Clamp(touchSliderValue, 0, m_touchCfg.TotalEnergy);

        SetAngryProgress(touchCount, false);

        SetTouchProgress();

        // If SetTouchProgress just set m_powerFull, no click clip plays and the success path takes
        // over.
        if (!m_powerFull)
        {
            m_touchState = TouchBodyState.AnimPlaying;

            PlayClickTouchAnim(touch, touchCount);
        }
    }

    /// <summary>
    /// Below TouchTimes a be-touched clip is chosen, from TouchTimes on a revolt clip. The index
    /// differs from the last one when the group has more than one clip, and animId stays 0 for an
    /// empty group.
    /// </summary>
    private void PlayClickTouchAnim(PlayerBodyTouchCtrl touch, int touchCount)
    {
        if (null == touch.TouchPlayer)
        {
            return;
        }
        SetTouchStateIcon(false);

        bool isMale = touch.TouchPlayer.PlayerSex == 0;
        int animId = 0;
        //是否完全愤怒
        bool isComplete;
        List<int> animList = new List<int> ();

        TouchAnimationClick touchAnim = DataLoader.GetInstance().GetClickTouchAnim(touch.touchPartId);

        if (touchCount < m_touchCfg.TouchTimes)
        {
            animList = isMale ? touchAnim.MaleBeTouchedAnimGroup : touchAnim.FemaleBeTouchedAnimGroup;
            isComplete = false;

        }
        else
        {
            animList = isMale ? touchAnim.MaleTouchRevoltAnim : touchAnim.FemaleTouchRevoltAnim;
            isComplete = true;
        }

        if (animList.Count > 1)
        {
            m_clickTouchRandomIndex = GetRandomAnim(animList.Count, m_clickTouchRandomIndex);
        }
        else
        {
            m_clickTouchRandomIndex = 0;
        }
        if (m_clickTouchRandomIndex < animList.Count)
        {
            animId = animList[m_clickTouchRandomIndex];
        }

        // A 3D touch replaces only be-touched clips; revolt clips are kept.
        if (!isComplete && touch.is3DTouch)
        {
            animId = isMale ? touchAnim.MaleBe3DTouchedAnimId : touchAnim.FemaleBe3DTouchedAnimId;
        }

        touch.TouchPlayer.PlayTouchAnimation(animId, new DancePlayer.AnimPlayFinishCallBack(ClickTouchAnimFinishCall));

        SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.TouchPlayer, true, true);
    }

    /// <summary>
    /// 完成一个摸摸头动作的回调
    /// </summary>
    /// <param name="pPlayer"></param>
    /// <param name="bPlayBreak"></param>
    private void ClickTouchAnimFinishCall(DancePlayer pPlayer, bool bPlayBreak)
    {
        if (!m_powerFull)
        {
            ResetAfterAnimFinish();
        }
    }
    #endregion

    /// <summary>
    /// 一次磨蹭触摸完成
    /// </summary>
    private void ResetAfterAnimFinish()
    {
        m_animFinish = true;
        m_touchInfo = null;
        m_touchState = TouchBodyState.Free;

        SetTouchStateIcon(true);

        TouchBodyMgr.GetInstance().ChangeTouchHandCursorState(false, false);


        SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.TouchPlayer, false, true);
        if (m_isDragTouching)
        {
            ClearDragTouchData();
        }
    }

    /// <summary>
    /// 通过总长度和上一次的索引获取随机索引值，其中要求和上一次的索引不相同
    /// </summary>
    /// <param name="count"></param>
    /// <param name="randomIndex"></param>
    /// <returns></returns>
    private int GetRandomAnim(int count, int randomIndex)
    {
        if (count <= 1)
        {
            return 0;
        }

        int index = UnityEngine.Random.Range(0, count);

        if (index == randomIndex)
        {
            index = GetRandomAnim(count, randomIndex);
        }

        return index;
    }

    /// <summary>
    /// 设置摸摸头头图
    /// </summary>
    /// <param name="canTouch"></param>
    private void SetTouchStateIcon(bool canTouch)
    {
        if (m_uiData != null)
        {
            m_uiData.touchStateIcon_spriteName = canTouch ? m_touchIconsArr[0] : m_touchIconsArr[1];
        }

        if (m_touchBtnCollider != null)
        {
            m_touchBtnCollider.enabled = canTouch;
        }
    }

    /// <summary>
    /// Turns the fill into a fraction, snapping values of 0.98 or more to 1. Example: with
    /// TotalEnergy 100 and a fill of 98.5 the fraction 0.985 becomes 1 and marks the bar full. A
    /// full bar on the own card plays the win animation and effect locally; on another player's
    /// card it raises the record's full count, saves it and sends the touch message.
    /// </summary>
    private void SetTouchProgress()
    {
        // While full, no update is made, so a full bar does not trigger success twice.
        if (m_powerFull)
        {
            return;
        }

        float tempProgressValue = 0f;

        tempProgressValue = Mathf.Min(touchSliderValue, m_touchCfg.TotalEnergy) / m_touchCfg.TotalEnergy;

        if (tempProgressValue >= 0.98f)
        {
            tempProgressValue = 1f;
        }
        touchProgress = tempProgressValue;

        m_powerFull = tempProgressValue >= 1f;
        if (!m_powerFull)
        {
            return;
        }

        if (BusinessCardMgr.Instance.isSelf)
        {
            PlayTouchSuccessAnim();
            PlayEffect();
            return;
        }

        if (m_touchInfo != null)
        {
            m_touchInfo.TouchFullCount += 1;
            SaveAllTouchInfoCache();

        }

        // A full count of 1 or less marks this as the first full touch for this player in the
        // cache.
        bool first = m_touchInfo.TouchFullCount <= 1;
        var cacheData = BusinessCardMgr.Instance.GetCardCacheData(BusinessCardMgr.Instance.GetSelectedPlayerCharID());
        // Falls back to guild 0 when no cached card info exists.
        long guildId = 0;
        if (null != cacheData && null != cacheData.cardInfo)
        {
            guildId = cacheData.cardInfo.GuildId;
        }
        TouchBodyMgr.GetInstance().Send_CSTouchFriendMsg(BusinessCardMgr.Instance.GetSelectedPlayerCharID(), guildId, m_oldPart, first ? TouchResultType.FIRST : TouchResultType.NORMAL);
    }

    /// <summary>
    /// 达到100%动画播放
    /// </summary>
    private void PlayTouchSuccessAnim()
    {
        TouchBodyMgr.GetInstance().ChangeTouchHandCursorState(false, false);

        if (m_touchCtrl == null)
        {
            return;
        }

        bool isMale = m_touchCtrl.TouchPlayer.PlayerSex == 0;

        if (m_isDragTouching)
        {
            if (m_curDragTouchAnim != null)
            {
                m_dragTouchLoopAnimId = 0;
                List<DancePlayer.AnimPlayInfo> playList = new List<DancePlayer.AnimPlayInfo>();
                int endAnim = isMale ? m_curDragTouchAnim.MaleAnimEnd : m_curDragTouchAnim.FemaleAnimEnd;
                int winAnim = isMale ? m_curDragTouchAnim.MaleWin : m_curDragTouchAnim.FemaleWin;

                playList.Add(new DancePlayer.AnimPlayInfo(endAnim));
                DancePlayer.AnimPlayInfo playInfo = new DancePlayer.AnimPlayInfo(winAnim);
                playInfo.FinishCall = successAnimFinishCallBack;
                playList.Add(playInfo);
                m_touchCtrl.TouchPlayer.PlayTouchAnimation(playList);
            }

            return;
        }

        TouchAnimationClick touchAnim = DataLoader.GetInstance().GetClickTouchAnim(m_touchCtrl.touchPartId);
        if (touchAnim != null)
        {
            int winAnim = isMale ? touchAnim.MaleWin : touchAnim.FemaleWin;
            m_touchCtrl.TouchPlayer.PlayTouchAnimation(winAnim, new DancePlayer.AnimPlayFinishCallBack(successAnimFinishCallBack));
        }
    }

    /// <summary>
    /// 达到100%后，播放爆发动画，动画完成后回调
    /// </summary>
    /// <param name="pPlayer"></param>
    /// <param name="bPlayBreak"></param>
    private void successAnimFinishCallBack(DancePlayer pPlayer, bool bPlayBreak)
    {
        m_powerFull = false;

        if (m_partCountDic.ContainsKey(m_oldPart))
        {
            m_partCountDic[m_oldPart] = 0;
        }

        touchSliderValue = 0;
        SetTouchProgress();

        SetAngryProgress(0, false);
        ResetAfterAnimFinish();
    }

    /// <summary>
    /// Fills the anger bar with the share of clicks or drag seconds still left.
    /// </summary>
    private void SetAngryProgress(float touchCount, bool isDragTouch)
    {
        float progressValue = 0f;
        float temp;
        if (isDragTouch)
        {
            // In drag mode Update passes the ticks capped at the max. Example: a max of 10 and 7
            // ticks give 0.3.
            temp = m_touchTimeMax - touchCount;
            progressValue = temp / m_touchTimeMax;
        }
        else
        {
            // In click mode, the fraction is the clicks left out of TouchTimes. For example, with
            // TouchTimes 5 and 3 clicks, the result is (5-3)/5 = 0.4.
            temp = m_touchCfg.TouchTimes - touchCount;
            progressValue = temp / m_touchCfg.TouchTimes;
        }
        angryProgress = progressValue;
    }

    /// <summary>
    /// 达到100%播放特效、光控制场景等
    /// </summary>
    private void PlayEffect()
    {
        if (m_uiData == null)
        {
            return;
        }

        if (m_uiData.effectRoot == null)
        {
            return;
        }

        EffLoadParam pEffLoadParam = new EffLoadParam(3f, true, m_uiData.effectRoot.transform, Vector3.one, Vector3.zero, false, null, true);

        m_effectUniqueID = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_TOUCHBODY_SUCCESS, pEffLoadParam);
    }

    #endregion

    #region temp

    /// <summary>
    /// Starts with an empty list, so a missing or empty file still leaves a usable list. When
    /// records exist, the first one's date is moved to midnight of the next day; if
    /// GlobalFunction.CompareWithToday returns false for that time, all records are dropped and the
    /// empty list is saved.
    /// </summary>
    private void LoadTouchCache()
    {
        m_touchArr = new TouchBodyInfoArray();
        m_touchArr.TouchList = new List<TouchBodyInfo>();

        string fullCacheName = GetTouchCacheFullName();
        if (!File.Exists(fullCacheName))
        {
            return;
        }
        byte[] contents = FileIO.Instance.ReadFromFile(fullCacheName);
        if (contents != null && contents.Length > 0)
        {
            ClientThriftSerialize.DeSerialize(m_touchArr, contents);
        }

        if (m_touchArr.TouchList.Count > 0)
        {
            DateTime result;
            // An unparsable date keeps the loaded records as they are.
            if (!DateTime.TryParse(m_touchArr.TouchList[0].DateInfo, out result))
            {
                return;
            }

            // Example: a first record from day D at any hour gives midnight at the start of day
            // D+1.
            DateTime dayTime = result.AddDays(1);
            DateTime dateTime;
            if (!DateTime.TryParse(dayTime.ToShortDateString() + " 00:00:00", out dateTime))
            {
               return;

            }
            bool isFirst = GlobalFunction.CompareWithToday(dateTime.ToString());
            if (!isFirst)
            {
                m_touchArr.TouchList = new List<TouchBodyInfo>();
                SaveAllTouchInfoCache();
                return;
            }
        }
    }

    /// <summary>
    /// Serializes the whole record array each time; nothing is written if serialization returns
    /// null.
    /// </summary>
    private void SaveAllTouchInfoCache()
    {
        byte[] contents = ClientThriftSerialize.Serialize<TouchBodyInfoArray>(m_touchArr);       //序列化

        if (contents == null)
        {
            return;
        }
        string fullCacheName = GetTouchCacheFullName();


        FileIO.Instance.WriteToFile(fullCacheName, contents, FileMode.OpenOrCreate);
    }

    /// <summary>
    /// Ends drag mode and zeroes its counters and clip references; a drag timeout reads as false
    /// afterwards.
    /// </summary>
    private void ClearDragTouchData()
    {
        if (m_isDragTouching)
        {
            m_isDragTouching = false;
        }

        m_touchTime = 0.0f;
        m_timeCount = 0.0f;
        m_dragTouchTimeOut = false;
        m_dragTouchLoopAnimId = 0;
        m_curDragTouchAnim = null;
        m_dragTouchEndAnimIsPlaying = false;
    }

    /// <summary>
    /// Every cache read and write uses this same path.
    /// </summary>
    private string GetTouchCacheFullName()
    {
        return AssetPath.GetInstance().GetAssetDownloadSavePath("touchCache", EAssetType.ASSET_DOWNCONFIG);
    }

    /// <summary>
    /// 摸摸头的富文本
    /// </summary>
    /// <param name="param"></param>
    private void onTouchBodyFinish(object param)
    {
        if (m_uiData == null)
        {
            return;
        }

        SCTouchResultMsg msg = (SCTouchResultMsg)param;

        MESSAGE_ID otherMid = MESSAGE_ID.NONE;

        if (msg.IncTargetPop > 0)
        {
            otherMid = MESSAGE_ID.TouchBody_RenQiZhi;
        }

        // Relation types not listed here keep the earlier choice.
        switch (msg.RelationType)
        {
            case (byte)GameFriend.ERelationTypes.ERT_FRIEND:
                otherMid = MESSAGE_ID.TouchBody_YouHaoDu;
                break;
            case (byte)GameFriend.ERelationTypes.ERT_LOVERS:
                otherMid = MESSAGE_ID.TouchBody_QinMiZhi;
                break;
            case (byte)GameFriend.ERelationTypes.ERT_COUPLES:
                otherMid = MESSAGE_ID.TouchBody_TianMiZhi;
                break;
        }

        //增加的友好度数
        int youhaoValue = 0;

        if (msg.__isset.incRelationVal)
        {
            youhaoValue = msg.IncRelationVal;
        }

        // True only when the server allows the bonus and either popularity or the relation value
        // rose.
        bool canTouchToLover = msg.CanAddLoverVal && (msg.IncTargetPop > 0 || youhaoValue > 0);
        string tip = string.Empty;
        string touchSumStr = string.Empty;
        if(null != m_touchCfg)
            touchSumStr = "/" + m_touchCfg.TouchDayNumericalTimes;

        if (m_touchCtrl == null)
        {
            return;
        }

        //情侣状态下的摸摸头
        if (canTouchToLover)
        {
            m_uiData.touchSelfMsg_Active = msg.IncTargetPop > 0;

            if (msg.IncTargetPop > 0)
            {
                tip = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.TouchBody_RenQiZhi);
                tip = StringFormat.Format(MESSAGE_ID.TouchBody_Add_TouchValue,new object[] { tip });
                tip += msg.IncTargetPop;
                m_uiData.addValueLabel1_Text = tip;
            }

            m_uiData.touchOtherMsg_Active = youhaoValue > 0;

            if (otherMid != MESSAGE_ID.NONE)
            {
                tip = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(otherMid);
                tip = StringFormat.Format(MESSAGE_ID.TouchBody_Add_TouchValue, new object[] { tip });
                tip += youhaoValue.ToString();
                m_uiData.addValueLabel2_Text = tip;
            }

            PlayEffect();
        }
        //单身状态下的摸摸头
        else
        {
            //人气值文字 
            string renqiStr = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.TouchBody_RenQiZhi);
            renqiStr = StringFormat.Format(MESSAGE_ID.TouchBody_Add_TouchValue_Full, new object[] { renqiStr});
            m_uiData.addValueLabel1_Text = renqiStr;

            tip = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(otherMid);
            tip = StringFormat.Format(MESSAGE_ID.TouchBody_Add_TouchValue_Full, new object[] { tip });
            m_uiData.addValueLabel2_Text = tip;
        }

        m_uiData.addValueMsgGroup_Active = true;

        PlayTouchSuccessAnim();
    }
    #endregion

    /// <summary>
    /// Stages of one touch: Free when idle, AnimPlaying for a click clip, AnimLoop while a drag
    /// loops, AnimLoopEnd after a drag ends or times out.
    /// </summary>
    public enum TouchBodyState
    {
        Free = 0,
        AnimPlaying = 1,
        AnimLoop = 2,
        AnimLoopEnd = 3,
    }
}
