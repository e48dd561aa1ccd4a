/*
 * Button handlers for the match-room screen, forwarding each click to singletons such as
 * MatchRoom.Instance, WeddingProcessLogic.Instance, DynamicUI and EventMgr. The component's only
 * field is PlayerIndex; room state lives in those singletons. The static OnReturn leaves the room,
 * reopens either the wedding church or the room list, and then registers RoomListEvent.OnReturn
 * with PublicUIMgr. As a result, the next return press is handled by the room-list manager. The
 * wish-select handlers toggle flags on DynamicUI's WishSelect and then refresh its sprite.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class InviteRoomEvent : MonoBehaviour
{
    /// <summary>
    /// Public, so Unity serializes it and it can be set per component in the Inspector.
    /// </summary>
    public byte PlayerIndex;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public InviteRoomEvent()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static public void OnReturn()
    {
        // The wedding-room flag is read once, before the exit calls, and reused for both the data
        // reset and the choice of destination UI.
        bool isWeddingRoom = false;
        isWeddingRoom = MatchRoom.Instance.IsWeddingRoom();
        if (isWeddingRoom)
        {
            WeddingData.GetInstance.ResetData();
        }
        // The exit message is sent before the local switch to the main UI. Both run whatever the
        // room type and whether a guide is playing.
        MatchRoom.Instance.SendExitRoom();
        MatchRoom.Instance.ExitRoomToMainUI();
        // While the novice guide is playing, neither the church nor the room list is opened, so
        // the guide keeps control of the screen.
        if (!NoviceGuideMgr.instance.IsPlayingGuide())
        {
            if (isWeddingRoom)
            {
                SweetChurchMgr.instance.OpenSweetChurch();
            }
            else
            {
                DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ROOMLIST, GUIBase.EUIShowType.Main);
            }
        }
        // This runs on every path, including during the guide. The return button therefore always
        // ends up calling RoomListMgrNew.Instance.Return after leaving a room.
        PublicUIMgr.Instance.SetPublicUIParam(new PublicUIMgr.Return(RoomListEvent.OnReturn));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChapterDetail()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnCloseChapterDetail()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnVisiableProps()
    {
        // Raised as an event instead of a direct call, so whatever listens for
        // MatchRoom_Click_PropBtn reacts to the prop button.
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_Click_PropBtn);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnOpenSetting()
    {
        // Only the room leader inside an invite room gets the stage-select child UI; clicks from
        // anyone else have no effect.
        if (MatchRoom.Instance.IsSelfLeader())
        {
            if (MatchRoom.Instance.InInviteRoom)
            {
                DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RoomStageSelect, GUIBase.EUIShowType.Child);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnCompose()
    {
        MatchRoom.Instance.OpenSynth();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnStandup0()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnStandup1()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnStandup2()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnStandup3()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnKick0()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnKick1()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnKick2()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnKick3()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChat0()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChat1()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChat2()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChat3()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnCard0()
    {
        // Returns at once while MatchRoom reports a countdown in progress.
        if ((MatchRoom.Instance.IsCountDown))
        {
            return;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnCard1()
    {
        if ((MatchRoom.Instance.IsCountDown))
        {
            return;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnCard2()
    {
        if ((MatchRoom.Instance.IsCountDown))
        {
            return;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnCard3()
    {
        if ((MatchRoom.Instance.IsCountDown))
        {
            return;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnAddFriend0()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnAddFriend1()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnAddFriend2()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnAddFriend3()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnInvite()
    {
        MatchRoom.Instance.Invite();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnSetting()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChangeMode()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChangeMusic()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnStart()
    {
        MatchRoom.Instance.Start();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnWardrobe()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnPlayAni()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnOpenActPanel()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnExpand0()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnExpand1()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnExpand2()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnExpand3()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChangeTeam0()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChangeTeam1()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChangeTeam2()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChangeTeam3()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnInstall0()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnInstall1()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnInstall2()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnInstall3()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnHide()
    {
        // Relies on the numeric order of EHideType. Each click steps to the next value, and
        // reaching Max or beyond wraps to None, so Max itself is never kept. For example, from the
        // value just below Max one click gives Max, which becomes None.
        MatchRoom.Instance.HideType++;

        if (MatchRoom.Instance.HideType >= EHideType.Max)
        {
            MatchRoom.Instance.HideType = EHideType.None;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnInviteWeddinger()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickThanksOkBtn()
    {
      
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnOpenWishUI()
    {
        WeddingProcessLogic.Instance.openWeddingWishUI();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickWomanItem()
    {
        // If no wish-select UI is open, the click is ignored.
        if (DynamicUI.GetInstance().WishSelect != null)
        {
            // The two flags are set as opposites so that only the woman choice is active;
            // setBackSprite runs after them so the sprite shows the new choice.
            DynamicUI.GetInstance().WishSelect.m_bChangeMan = false;
            DynamicUI.GetInstance().WishSelect.m_bChangeWoman = true;
            DynamicUI.GetInstance().WishSelect.setBackSprite();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickManItem()
    {
        if (DynamicUI.GetInstance().WishSelect != null)
        {
            // Mirror of OnClickWomanItem: the woman flag is cleared and the man flag set before
            // the sprite refresh.
            DynamicUI.GetInstance().WishSelect.m_bChangeWoman = false;
            DynamicUI.GetInstance().WishSelect.m_bChangeMan = true;
            DynamicUI.GetInstance().WishSelect.setBackSprite();
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickWishSelectOkBtn()
    {
        // Confirming the wish selection moves on to the send-present UI through
        // WeddingProcessLogic.
        WeddingProcessLogic.Instance.OpenSendPresentUI();

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnCloseWeddingWishUI()
    {
        WeddingProcessLogic.Instance.closeWeddingWishUI();

    }
}
