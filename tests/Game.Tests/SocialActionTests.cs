using System.Collections.Generic;
using System.Linq;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The social actions from the friend screen's close-friend page, answered from data/replies-socialaction.json.
	public class SocialActionTests
	{
		// On the close-friend page (the lobby's friend button, then FriendLogicMain.ShowPage) the shown
		// friend Mika has no pose saved, so her pose is the table's first free close-friend action (101). The change-action
		// button (FriendDoubleFunBtnGroup.OnClickChangeActionBtn) shows the action panel with socialanimation's two
		// close-friend actions (their icons; the table has no level field, so none is locked). The pose in use picked shows
		// no OK; the other one (OnClickAction) previews it and shows OK with its cost and currency. OK (OnClickUseActionBtn)
		// asks in a box (Mika's first change: the free text), whose OK sends CS_SAVE_POSE for Mika. The server's
		// SC_SAVE_POSE_RESULT makes 102 her pose and ends her first change: 102 picked again shows no OK, and 101 picked and
		// used asks in the cost text's box (its cost, 0), whose OK sends its save.
		[Fact]
		public void SocialActions_PanelListsPreviewsAndSavesAPose()
		{
			Assert.True(Session.ToLobby("data/replies-socialaction.json") || Session.InLobby(30f));
			Assert.True(FrameLoop.Run(() => CloseFriendLogicMain.Instance.HaveThisCloseFriend(20002), 10f));
			Session.Click(Session.FriendButton());
			GUIFriendMain screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().FriendMainUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			FriendLogicMain.Instance.ShowPage(ERelationType.CloseFriend);
			GameObject change = Session.Find(screen, "Detail/DoubleDetail/CtrlInfo/ChangeActionBtn").gameObject;
			GameObject ok = Session.Find(screen, "Detail/DoubleDetail/CtrlInfo/ActionOKBtn").gameObject;
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "MainUI/CloseFriendPanel/Main/Title").GetComponent<UILabel>().text == "Level 1  Pals" && change.activeInHierarchy, 10f));
			Assert.False(ok.activeSelf);

			Session.Click(change);
			Assert.True(Session.Find(screen, "Detail/DoubleDetail/SocialActionPanel").gameObject.activeSelf);
			List<Transform> items = Session.Shown(screen, "Detail/DoubleDetail/SocialActionPanel/Grid").OrderBy(item => -item.localPosition.y).ToList();
			Assert.Equal(new[] { "Pose-ArmInArm", "Pose-Hug" }, items.Select(item => item.Find("Icon").GetComponent<UISprite>().spriteName));

			Session.Click(items[0].Find("Icon").gameObject);
			Assert.False(ok.activeSelf);
			Assert.True(change.activeSelf);
			Session.Click(items[1].Find("Icon").gameObject);
			Assert.True(ok.activeSelf);
			Assert.False(change.activeSelf);
			Assert.Equal("20", Session.Find(screen, "Detail/DoubleDetail/CtrlInfo/ActionOKBtn/Cost").GetComponent<UILabel>().text);
			Assert.Equal("Common-DiamondIcon", Session.Find(screen, "Detail/DoubleDetail/CtrlInfo/ActionOKBtn/Icon").GetComponent<UISlicedSprite>().spriteName);

			Session.Click(ok);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Change the pose for free?"), 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SAVE_POSE { 1:20002 2:102 }"));
			Assert.True(FrameLoop.Run(() => CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(20002).PoseId == 102, 10f));
			Assert.False(Session.Find(screen, "Detail/DoubleDetail/SocialActionPanel").gameObject.activeSelf);

			Session.Press(change);
			items = Session.Shown(screen, "Detail/DoubleDetail/SocialActionPanel/Grid").OrderBy(item => -item.localPosition.y).ToList();
			Assert.Equal(2, items.Count);
			Session.Click(items[1].Find("Icon").gameObject);
			Assert.False(ok.activeSelf);
			Session.Click(items[0].Find("Icon").gameObject);
			Assert.True(ok.activeSelf);
			Session.Press(ok);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Change the pose for 0 diamonds?"), 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SAVE_POSE { 1:20002 2:101 }"));
			screen.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}
	}
}
