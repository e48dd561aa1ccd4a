using com.zenvalor.brivorix.unisdk4UnityPlugin;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The friend screen's share button, the server answering from data/replies-sharescreen.json.
	public class ShareScreenTests
	{
		// The share screen once its capture is shown: its Facebook/Zalo group comes with the captured picture.
		static GUIShareNew OpenShareScreen(GameObject shareBtn)
		{
			Session.Press(shareBtn);
			GUIShareNew screen = null;
			Assert.True(FrameLoop.Run(() => (screen = (GUIShareNew)DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.Share)) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Assert.False(Session.Find(screen, "Main/FBshareGroup").gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/FBshareGroup").gameObject.activeSelf, 10f));
			return screen;
		}

		// The lobby's start asks for the close friends; the friend screen's close-friend page shows the player's own
		// pair (the first close friend, Mika) with its share button, the share switch being on at login. The button
		// (FriendDoubleFunBtnGroup.OnClickShareBtn) opens the share screen, whose platform buttons show once the screen
		// is captured (about 1 s after its intro; VN build: the Facebook/Zalo group, not the general one) with the
		// server's name. A share the user cancels in the SDK is not reported and closes the screen; a share posted
		// is reported (CS_CLICK_SHARE_BUTTON with the friend kind), and the server answers its share trigger (id 12);
		// the next posted share credits that trigger (CS_RALVILOR_SHARE_SUCC) instead of a second report.
		[Fact]
		public void Share_FromTheFriendScreen_PostedShareIsReported()
		{
			Assert.True(Session.ToLobby("data/replies-sharescreen.json") || Session.InLobby(30f));
			Assert.True(FrameLoop.Run(() => CloseFriendLogicMain.Instance.HaveThisCloseFriend(20002), 10f));
			Session.Click(Session.FriendButton());
			GUIFriendMain friends = null;
			Assert.True(FrameLoop.Run(() => (friends = DynamicUI.GetInstance().FriendMainUI) != null && friends.IsCreate() && friends.IsLoaded(), 10f));
			FriendLogicMain.Instance.ShowPage(ERelationType.CloseFriend);
			GameObject shareBtn = Session.Find(friends, "Detail/DoubleDetail/CtrlInfo/DoubleRightButtonGrid/ShareBtn").gameObject;
			Assert.True(FrameLoop.Run(() => shareBtn.activeInHierarchy, 10f));
			Assert.Equal("Mika", CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(20002).PlayerBaseInfo.Name);
			int reported = Session.ServerLogCount("recv CS_CLICK_SHARE_BUTTON");

			GUIShareNew screen = OpenShareScreen(shareBtn);
			Assert.False(Session.Find(screen, "Main/shareGroup").gameObject.activeSelf);
			Assert.Equal(ClientLogin.SelSrvName, Session.Find(screen, "Main/infoGroup/serverLabel").GetComponent<UILabel>().text);
			Assert.Equal("Dancer", Session.Find(screen, "Main/infoGroup/Player/Name").GetComponent<UILabel>().text);
			Session.Click(Session.Find(screen, "Main/FBshareGroup/FacebookBtn").gameObject);
			Assert.NotNull(VNSDK.PendingShare);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
			VNSDK.UserFinishesShare(false);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(reported, Session.ServerLogCount("recv CS_CLICK_SHARE_BUTTON"));

			screen = OpenShareScreen(shareBtn);
			Session.Click(Session.Find(screen, "Main/FBshareGroup/ZaloBtn").gameObject);
			VNSDK.UserFinishesShare(true);

			Assert.True(Session.ServerLogged("recv CS_CLICK_SHARE_BUTTON { 1:1 }"));
			Assert.Equal(reported + 1, Session.ServerLogCount("recv CS_CLICK_SHARE_BUTTON"));
			Assert.True(Session.ServerLogged("send SC_RALVILOR_TRIGGER_SHARE"));
			FrameLoop.Run(() => false, 0.5f);

			screen = OpenShareScreen(shareBtn);
			Session.Click(Session.Find(screen, "Main/FBshareGroup/FacebookBtn").gameObject);
			VNSDK.UserFinishesShare(true);

			Assert.True(Session.ServerLogged("recv CS_RALVILOR_SHARE_SUCC { 1:12 }"));
			Assert.Equal(reported + 1, Session.ServerLogCount("recv CS_CLICK_SHARE_BUTTON"));
			friends.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}
	}
}
