using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Job 8: the lobby (main hub screen) and what it shows from the server's answers to its start.
	public class LobbyTests
	{
		// The lobby's start asks for the activity icon states and the game lines; the icon states from the server's
		// answer are kept by their button names (hot, new, countdown), the line is the one the login named, and the
		// player's avatar stands in the lobby's avatar slot.
		[Fact]
		public void Lobby_ShowsActivityIconStatesLineAndAvatar()
		{
			Assert.True(Session.ToLobby("data/replies-lobby.json"));
			Assert.True(Session.ServerLogged("recv CS_QUERY_GAME_LINE_INFO"));
			Assert.True(Session.ServerLogged("recv CS_ACTIVITY_ICON_STATE_LIST"));
			Assert.True(FrameLoop.Run(() => MainBtnStateMgr.Instance.DicInfo.ContainsKey("ActivityBtn"), 5f));

			ActivityIconState hot = MainBtnStateMgr.Instance.DicInfo["ActivityBtn"];
			Assert.Equal(2, hot.ButtonState);
			Assert.Equal(0, hot.CountDown);
			ActivityIconState counting = MainBtnStateMgr.Instance.DicInfo["LimitBuyBtn"];
			Assert.Equal(1, counting.ButtonState);
			Assert.Equal(1, counting.CountDown);
			Assert.Equal(3600f, counting.RemainSeconds);
			Assert.Equal("Local", GUIChangeLine.GetServerName());
			Assert.Equal("AvatarObject", PlayerControl.GetInstance().ControlPlayer.gameObject.transform.parent.name);
		}
	}
}
