/*
 * Holds the match room screen's widget references and state: the start countdown, separate player
 * and observer lists with their grids, room details, the operate menu, rename and ready buttons,
 * and a group of wedding ceremony objects. It also holds two handlers. A click on the activity
 * entry hands straight off to the activity manager. A guild task update copies the guild tip flag
 * into m_UIData and raises an event tip only while that flag is set.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class GUIMatchRoom : GUIBase
{
    private float m_fStartCountDownTime;
    private int m_CountDownCount;
    private bool m_PlayerListExpand;
    private int m_iLastMusicDownProgress;
    private int m_RoomId;
    /// <summary>
    /// Players and observers are kept in separate lists. Each feeds its own grid and copy group,
    /// declared further down.
    /// </summary>
    private List<RoomPlayerUIInfo> m_listRoomPlayer = new List<RoomPlayerUIInfo>();
    private List<RoomPlayerUIInfo> m_listRoomObserver = new List<RoomPlayerUIInfo>();
    private RoomUIData m_UIData = new RoomUIData();
    private bool m_ShowBtnTweenForward;
    /// <summary>
    /// Both sound ID arrays are created with exactly three slots. Until they are assigned, each
    /// entry holds the enum's default value.
    /// </summary>
    private SOUND_ID[] m_OnRandomSoundID = new SOUND_ID[3];
    private SOUND_ID[] m_OffRandomSoundID = new SOUND_ID[3];
    private List<RoomUIActCopy> m_listSingleAction = new List<RoomUIActCopy>();
    private UITexture m_ModeTex;
    private UserHeadIconWidget m_ModeWidget;
    private UILabel m_ModeLabel;
    private UILabel m_MusicNameLabel;
    private UITexture m_MusicCoverTex;
    private string m_szLastMusicCoverName;
    private UIFilledSprite m_DifficultProgress;
    private UILabel m_DifficultLabel;
    private GameObject m_objCountDownGroup;
    private UILabel m_CountDownLabel;
    private BaseIconDisplay m_styleImage;
    private UILabel m_RoomStyleLabel;
    private UILabel m_RoomChannelLabel;
    private UISprite m_RoomChannelSprite;
    private BaseIconDisplay m_SceneIconDisplay = new BaseIconDisplay();
    private UISlicedSprite m_PerformanceSprite;
    private UILabel m_PerformanceLabel;
    private TweenPosition m_BottomTweenPosition;
    private GameObject m_StartBtnObject;
    private UILabel m_StartBtnLabel1;
    private UILabel m_StartBtnLabel2;
    private UILabel m_StartBtnLabel3;
    private GameObject m_InviteBtnObject;
    private GameObject m_objHelpFairyBtn;
    private UISlicedSprite m_RoomLockSprite;
    private UILabel m_PwdLabel;
    private GameObject m_objStageTex;
    private UserHeadIconWidget m_StageWidget;
    private UISprite m_StageVIPSprite;
    private GameObject m_objWeddinger;
    private GameObject m_objThanksBtn;
    private GameObject m_objWeddingGroup;
    private GameObject m_objWeddingStart;
    private UIAnimation m_aniWeddingStart;
    private int m_weddingTimer;
    private GameObject m_objWeddingSwear;
    private GameObject m_objWeddingThank;
    private GameObject m_objWeddingEnd;
    private GameObject m_objWeddingThankClose;
    private GameObject m_objWeddingEffect;
    private GameObject m_objWeddingEffectPos;
    private GameObject m_objEffectFlower;
    private UILabel m_objEffectFlowerLabel;
    private GameObject m_PlayerCopyGroup;
    private GameObject m_ObserverCopyGroup;
    private GameObject m_PlayerGridGroup;
    private UIGrid m_PlayerGrid;
    private UISprite m_PlayerGridBack;
    private GameObject m_PlayerGridSize;
    private GameObject m_ObserverGridGroup;
    private UIGrid m_ObserverGrid;
    private UISprite m_ObserverGridBack;
    private GameObject m_ObserverGridSize;
    private GameObject m_ListShowButton;
    private UISprite m_ListShowButtonArrow;
    private TweenPosition m_PlayerListTween;
    private bool m_bOprateOpen;
    private GameObject m_OperateMenuObject;
    private UITweener m_OperateTweener;
    private UISprite m_OperateStandSitSprite;
    private UITabcrtlContents m_OperateAddFriendContent;
    private UITabcrtlContents m_OperatePresentContent;
    private UITabcrtlContents m_OperateChatContent;
    private UITabcrtlContents m_OperateCardContent;
    private UITabcrtlContents m_OperateActContent;
    private UITabcrtlContents m_OperateKickContent;
    private UITabcrtlContents m_OperateStandSitContent;
    private UITabcrtlContents m_OperateChangeTeamContent;
    private UITabcrtlContents m_OperateInstallContent;
    private UITabcrtlContents m_OperateOwnerContent;
    private GameObject m_RenamePanelObject;
    private GameObject m_ReadyBtnOKObject;
    private GameObject m_ReadyBtnCancelObject;
    private UILabel m_ReadyBtnOKLabel;
    private UILabel m_ReadyBtnCancelLabel;
    private BaseIconDisplay maleIcon = new BaseIconDisplay();
    private BaseIconDisplay femaleIcon = new BaseIconDisplay();
    private float curTime;
    private List<UITexture> m_PhotoTextureList = new List<UITexture>();
    private List<UISlicedSprite> m_PhotoSideList = new List<UISlicedSprite>();
    private bool m_roomNameVisible;
    private List<CreateRoomNameItem> m_nameItemList = new List<CreateRoomNameItem>();
    private bool isToMax;
    private MarryThanking selectedThank;
    private GameObject m_objCloneStageTex;

    /// <summary>
    /// NoInlining makes the runtime keep this as a separate method instead of folding it into
    /// callers. The attribute's string matches this class and method name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickActivity")]
    private void OnClickActivity(MonoToScriptBase MonoParam)
    {
        // All of the work happens in the ActivityMgr singleton, and the click parameter plays no
        // part in it.
        ActivityMgr.GetInstance().ShowActivityUI();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Recv_GuildTaskNotice(GuildTaskStateUpdateEvent obj)
    {
        // The flag is stored before the check, so m_UIData is updated even when no tip will be
        // shown. A false value therefore clears the guild red tip state as well as setting it.
        m_UIData.GuildRedTips_Active = Sington<GuildTaskManager>.Instance.isShowGuildTaskTips;
        // The property is read again here rather than taken from m_UIData. A false reading ends
        // the handler after the data update, with no popup.
        if (Sington<GuildTaskManager>.Instance.isShowGuildTaskTips == false)
        {
            return;
        }
        // The popup is reached only when isShowGuildTaskTips was true on the second read. It uses
        // the GuildTask tip type.
        Sington<EventTipsMgr>.Instance.ShowTips(EEventTipsType.GuildTask);
    }
}
