using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The Facebook invite awards and the share from their own screens, the server answering from
	// data/replies-share.json.
	public class ShareTests
	{
		// The lobby's Facebook invite button (GUIGameMain.OnClickFBInviteBtn) opens the invite screen; its award
		// button and the invited-success tab (GUIFBInvite.OnAwardUI) list fbinvite_vn's three awards and ask for their
		// states (CS_FB_INVITE_AWARD_INFO, Facebook): the server's count (3) shows with each row's progress, the first
		// award taken, the second claimable, the third not reached. The third's claim is refused with a tip; the
		// second's is sent (CS_GET_FB_INVITE_AWARD) and shows taken once the server's new states come.
		// The rank tab shows the rank panel (its charm tab off in this build) and its friend tab the invite page again;
		// the recall tab is off in this build. The gift tab asks for the gift friends (CS_FB_FRIEND_PAGE_LIST) and, with
		// game names shown (the head button), lists the server's three: Sora's present to take, Hana to send one to, Ren
		// done. Hana's send (CS_FB_SEND_GIFT), Sora's take (CS_FB_GET_GIFT) and the send-all go out.
		[Fact]
		public void Facebook_InviteAwards_ShowAndClaim()
		{
			Assert.True(Session.ToLobby("data/replies-share.json") || Session.InLobby(30f));
			Session.Click(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/LeftBtnGroup/ShareBtn/SharePanel/shareFbBtn").gameObject);

			GUIFBInvite screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().FBInviteUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Assert.True(Session.Find(screen, "Main/FriendPage/Logo_Facebook").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/FriendPage/Logo_Zalo").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "Main/WaitingPanel/WaitingTips").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/WaitingPanel/FailedTips").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/WaitingPanel/CloseBT").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/FriendPage/Tabs/GiftBtn/Tips").gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Avatar/Offset").childCount == 1, 10f));
			Session.Click(Session.Find(screen, "Main/FriendPage/GoAwardBtn").gameObject);
			Assert.True(Session.Find(screen, "Main/AwardUI").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/AwardUI/SuccessTab").gameObject);

			Assert.True(Session.ServerLogged("recv CS_FB_INVITE_AWARD_INFO { 1:0 2:0 }"));
			Transform grid = Session.Find(screen, "Main/AwardUI/Grid");
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/AwardUI/SuccessCount").GetComponent<UILabel>().text == "3", 5f));
			Assert.Equal(3, grid.childCount);
			Transform[] rows = { grid.GetChild(0), grid.GetChild(1), grid.GetChild(2) };
			Assert.Equal("Invite 3 friends", rows[1].Find("Title").GetComponent<UILabel>().text);
			Assert.Equal("3/3", rows[1].Find("Progress").GetComponent<UILabel>().text);
			Assert.Equal("3/5", rows[2].Find("Progress").GetComponent<UILabel>().text);
			Assert.True(rows[0].Find("Done").gameObject.activeSelf);
			Assert.False(rows[0].Find("GetBtn").gameObject.activeSelf);
			Assert.False(rows[1].Find("Done").gameObject.activeSelf);
			Assert.True(rows[1].Find("GetBtn").gameObject.activeSelf);

			Session.Click(rows[2].Find("GetBtn").gameObject);
			Assert.True(Session.TipShown("In progress"));
			Session.Click(rows[1].Find("GetBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_GET_FB_INVITE_AWARD { 1:2 2:0 }"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_GET_FB_INVITE_AWARD "));
			Assert.True(FrameLoop.Run(() => rows[1].Find("Done").gameObject.activeSelf, 5f));
			Assert.False(rows[1].Find("GetBtn").gameObject.activeSelf);

			Session.Click(Session.Find(screen, "Main/FriendPage/RankTab").gameObject);
			Assert.True(Session.Find(screen, "Main/RankPanel").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/FriendPage").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/RankPanel/Tabs/CharmBtn").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/RankPanel/FriendTab").gameObject);
			Assert.True(Session.Find(screen, "Main/FriendPage").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/RankPanel").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "Main/FriendPage/InviteUI").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/FriendPage/Tabs/CallBackBtn").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/FriendPage/InviteUI/ProgressBar").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/FriendPage/InviteUI/InviteGroup/Item").gameObject.activeSelf);

			Session.Press(Session.Find(screen, "Main/FriendPage/Tabs/GiftBtn").gameObject);
			Assert.True(Session.Find(screen, "Main/FriendPage/GiftUI").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/FriendPage/InviteUI").gameObject.activeSelf);
			Assert.True(Session.ServerLogged("recv CS_FB_FRIEND_PAGE_LIST { 1:1 "));
			Session.Click(Session.Find(screen, "Main/FriendPage/HeadBtn").gameObject);
			List<Transform> gifts = null;
			Assert.True(FrameLoop.Run(() => (gifts = Session.Shown(screen, "Main/FriendPage/GiftUI/List/Grid/ListPage0000")).Count == 3, 5f));
			Assert.Equal(new[] { "Sora", "Hana", "Ren" }, gifts.ConvertAll(g => g.Find("Player/Name").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "Common-MaleIcon", "Common-FemaleIcon", "Common-MaleIcon" }, gifts.ConvertAll(g => g.Find("Player/Sex").GetComponent<UISprite>().spriteName));
			Assert.Equal("Starlight", gifts[1].Find("Player/GuildName").GetComponent<UILabel>().text);
			Assert.Equal("2", Session.Find(screen, "Main/FriendPage/GiftUI/RemainGift").GetComponent<UILabel>().text);
			Assert.Equal("00:00", Session.Find(screen, "Main/FriendPage/GiftUI/RefreshTime").GetComponent<UILabel>().text);
			Assert.True(gifts[0].Find("GetBtn").gameObject.activeSelf);
			Assert.True(gifts[1].Find("SendBtn").gameObject.activeSelf);
			Assert.False(gifts[1].Find("GetBtn").gameObject.activeSelf);
			Assert.True(gifts[2].Find("Done").gameObject.activeSelf);
			Assert.False(gifts[2].Find("SendBtn").gameObject.activeSelf);
			Session.Press(gifts[1].Find("SendBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_FB_SEND_GIFT { 1:20006 2:False "));
			Session.Press(gifts[0].Find("GetBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_FB_GET_GIFT"));
			Session.Press(Session.Find(screen, "Main/FriendPage/GiftUI/SendAllBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_FB_SEND_GIFT { 1:0 2:True "));
			Session.Click(Session.Find(screen, "Main/ReturnBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}
	}
}
