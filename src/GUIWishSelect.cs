/// <summary>
/// Shows the two players in room slots one and two on the wish-select panel, the first in the Male
/// group and the second in the Female group. For each player it fills a title, a VIP head frame, a
/// photo and a back sprite. OnInitMainUI finds these widgets under the panel root and fills each
/// one only if both the widget and that slot's member info exist. The head-icon widgets it creates
/// are released in OnDestroyUI. Callers set the public change flags and then call setBackSprite to
/// colour the two backs.
/// </summary>
public class GUIWishSelect : GUIBase
{
    private UIPlayerTitle m_ManTitle;
    private VipHeadIcon m_ManVipHead;
    private UITexture m_texManPhoto;
    private UISprite m_spManBack;
    private UIPlayerTitle m_FemaleTitle;
    private VipHeadIcon m_FemaleVipHead;
    private UITexture m_texWomanPhoto;
    private UISprite m_spWomanBack;
    /// <summary>
    /// These hold the widget that ChangeUserHeadIconWidget returns. It is passed back in on the
    /// next call and released when the UI is destroyed.
    /// </summary>
    private UserHeadIconWidget m_ManheadIconWidget = null;
    private UserHeadIconWidget m_WomanheadIconWidget = null;
    /// <summary>
    /// When set, the matching back shows the yellow frame; when clear, the red one. The flags take
    /// effect only when setBackSprite runs.
    /// </summary>
    public bool m_bChangeMan;
    public bool m_bChangeWoman;
    public override void OnInitMainUI()
    {
        m_ManTitle = NGUITools.FindChildComponent<UIPlayerTitle>(m_UIObject, m_strUIRoot + "/Main/List/Male");
        m_ManVipHead = NGUITools.FindChildComponent<VipHeadIcon>(m_UIObject, m_strUIRoot + "/Main/List/Male/VipHead");
        m_texManPhoto = NGUITools.FindChildComponent<UITexture>(m_UIObject, m_strUIRoot + "/Main/List/Male/Photo");
        m_spManBack = NGUITools.FindChildComponent<UISprite>(m_UIObject, m_strUIRoot + "/Main/List/Male/Back");
        m_FemaleTitle = NGUITools.FindChildComponent<UIPlayerTitle>(m_UIObject, m_strUIRoot + "/Main/List/Female");
        m_FemaleVipHead = NGUITools.FindChildComponent<VipHeadIcon>(m_UIObject, m_strUIRoot + "/Main/List/Female/VipHead");
        m_texWomanPhoto = NGUITools.FindChildComponent<UITexture>(m_UIObject, m_strUIRoot + "/Main/List/Female/Photo");
        m_spWomanBack = NGUITools.FindChildComponent<UISprite>(m_UIObject, m_strUIRoot + "/Main/List/Female/Back");

        // Slot ERS_ONE fills the Male widgets and slot ERS_TWO fills the Female widgets.
        RoomPlayerInfo roomPlayer1 = MatchRoom.Instance.GetRoomPlayerInfoByIndex((int)IxbeLix.EMatchRoomSlot.ERS_ONE);
        RoomPlayerInfo roomPlayer2 = MatchRoom.Instance.GetRoomPlayerInfoByIndex((int)IxbeLix.EMatchRoomSlot.ERS_TWO);
        if(null != m_ManTitle && roomPlayer1 != null && roomPlayer1.MemInfo != null)
        {
            m_ManTitle.ResetInfo(roomPlayer1.MemInfo.PlayerBaseInfo);
        }

        if (null != m_ManVipHead && roomPlayer1 != null && roomPlayer1.MemInfo != null)
        {
            // Looks up the VIP decal for the head-icon-frame fashion type from the player's base
            // info.
            m_ManVipHead.Reset(DiamondMemberMgr.Instance.GetVipDecalId(roomPlayer1.MemInfo.PlayerBaseInfo,
                               IxbeLix.FashionSubType.HEAD_ICON_FRAME));
        }

        // The photo is only requested when the slot and its member info exist, as with the title
        // and VIP frame calls above.
        if (null != m_texManPhoto && roomPlayer1 != null && roomPlayer1.MemInfo != null)
        {
            m_ManheadIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_ManheadIconWidget, roomPlayer1.MemInfo.PlayerBaseInfo.HeadIcon, m_texManPhoto);
        }

        if (null != m_FemaleTitle && roomPlayer2 != null && roomPlayer2.MemInfo != null)
        {
            m_FemaleTitle.ResetInfo(roomPlayer2.MemInfo.PlayerBaseInfo);
        }

        if (null != m_FemaleVipHead && roomPlayer2 != null && roomPlayer2.MemInfo != null)
        {
            m_FemaleVipHead.Reset(DiamondMemberMgr.Instance.GetVipDecalId(roomPlayer2.MemInfo.PlayerBaseInfo, 
                                  IxbeLix.FashionSubType.HEAD_ICON_FRAME));
        }

        if (null != m_texWomanPhoto && roomPlayer2 != null && roomPlayer2.MemInfo != null)
        {
            m_WomanheadIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_WomanheadIconWidget, roomPlayer2.MemInfo.PlayerBaseInfo.HeadIcon, m_texWomanPhoto);
        }

        // Both flags are cleared on each init, but the back sprites keep their current look until
        // setBackSprite is called.
        m_bChangeMan = false;
        m_bChangeWoman = false;


    }
    public override void OnDestroyUI()
    {
        // The release is keyed on the photo texture having been found, which is the same condition
        // used when the widget was created.
        if(null != m_texManPhoto)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_ManheadIconWidget);
        }
        if (null != m_texWomanPhoto)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_WomanheadIconWidget);
        }

    }

    public override void OnFocus(object obj)
    {

    }

    public override void Update()
    {
    }

    /// <summary>
    /// Applies each flag to its own back separately, so one back can be yellow while the other is
    /// red.
    /// </summary>
    public void setBackSprite()
    {
        if (m_bChangeMan)
        {
            m_spManBack.spriteName = "Common-FrameYellowBack";
        }
        else
        {
            m_spManBack.spriteName = "Common-FrameRedBack";
        }
        if (m_bChangeWoman)
        {
            m_spWomanBack.spriteName = "Common-FrameYellowBack";
        }
        else
        {
            m_spWomanBack.spriteName = "Common-FrameRedBack";
        }
    }
}
