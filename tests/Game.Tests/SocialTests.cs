using System.Collections.Generic;
using System.Reflection;
using IxbeLix;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Jobs 62 to 64 from the lobby: chat, friends and the player search, answered from data/replies-social.json.
	public class SocialTests
	{
		static List<ChatMsgRecord> WorldChat()
		{
			FieldInfo field = typeof(PlayerChat).GetField("m_lstWorldRecord", BindingFlags.NonPublic | BindingFlags.Instance);
			return (List<ChatMsgRecord>)field.GetValue(PlayerChat.Instance);
		}

		// Job 62: a world chat line as the chat panel sends it goes out as CS_BROADCAST_CHAT; the server's echo
		// (SC_CHAT) lands in the world chat list with its sender.
		[Fact]
		public void Chat_WorldMessage_IsSentAndTheEchoIsListedWithItsSender()
		{
			Assert.True(Session.ToLobby("data/replies-social.json"));
			FrameLoop.Run(() => Time.realtimeSinceStartup >= PlayerChat.Instance.M_FLastWorldChatTime, 5f);
			Assert.Equal(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, PlayerChat.Instance.ChatChannel);
			int before = WorldChat().Count;

			PlayerChat.Instance.OnChatInputOver("Hello, dance floor!", PlayerChat.Instance.ChatChannel);

			Assert.True(Session.ServerLogged("recv CS_BROADCAST_CHAT { 1:2 2:\"Hello, dance floor!\" 3:\"\" 4:0 }"));
			Assert.True(FrameLoop.Run(() => WorldChat().Count > before, 5f));
			ChatMsgRecord line = WorldChat()[WorldChat().Count - 1];
			Assert.Equal("Hello, dance floor!", line.content);
			Assert.Equal("Dancer", line.fromName);
			Assert.Equal(10001L, line.fromCharId);
			Assert.True(line.self);
		}

		// Job 62's rule: a second world line within the world channel's cooldown (basecfg's NWorldTextCDTime) is
		// not sent.
		[Fact]
		public void Chat_SecondWorldMessageWithinCooldown_IsNotSent()
		{
			Assert.True(Session.ToLobby("data/replies-social.json"));
			FrameLoop.Run(() => Time.realtimeSinceStartup >= PlayerChat.Instance.M_FLastWorldChatTime, 5f);
			Assert.Equal(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, PlayerChat.Instance.ChatChannel);
			PlayerChat.Instance.OnChatInputOver("first", PlayerChat.Instance.ChatChannel);
			Assert.True(Session.ServerLogged("recv CS_BROADCAST_CHAT { 1:2 2:\"first\""));

			PlayerChat.Instance.OnChatInputOver("second", PlayerChat.Instance.ChatChannel);
			FrameLoop.Run(() => false, 1f);

			Assert.Equal(0, Session.ServerLogCount("2:\"second\""));
			Assert.True(PlayerChat.Instance.GetCDTimePercent() > 0f);
		}

		// Job 63: the lobby's start asks for the friend list; the server's list fills the game's friends (two-way)
		// and attention (one-way) lists. Adding a player sends CS_ADD_FRIEND, and the server's SC_BECOME_FRIEND makes
		// the player a (one-way) friend.
		[Fact]
		public void Friends_ListFromTheLobbyStart_AndAddAFriend()
		{
			Assert.True(Session.ToLobby("data/replies-social.json"));
			Assert.True(Session.ServerLogged("recv CS_QUERY_FRIEND_LIST { 1:1 }"));
			FriendLogicMain friends = FriendLogicMain.Instance;
			Assert.True(FrameLoop.Run(() => friends.HaveThisFriend(20002) && friends.HaveThisFriend(20003), 5f));
			List<FriendInfo> twoWay = friends.GetFriendInfoList(ERelationType.Friend);
			Assert.Single(twoWay);
			Assert.Equal("Mika", twoWay[0].SimpleCardInfo.Name);
			Assert.Equal(30, twoWay[0].Intimacy);
			Assert.True(twoWay[0].Online);
			Assert.Equal("Toru", friends.GetFriendInfoList(ERelationType.Attention)[0].SimpleCardInfo.Name);

			friends.Send_CSAddFriendMsg(20004, EAddFriendUI.Unused);

			Assert.True(Session.ServerLogged("recv CS_ADD_FRIEND { 1:20004 2:0 }"));
			Assert.True(FrameLoop.Run(() => friends.HaveThisFriend(20004), 5f));
			Assert.Equal("Rina", friends.GetFriendInfo(20004).SimpleCardInfo.Name);
			Assert.False(friends.GetFriendInfo(20004).TwoWay);
		}

		// Job 64: the lobby's search button opens the search screen, whose start runs a filter search
		// (CS_NEAR_QUERY_CHARACTER); a name search right after is refused by the shared search cooldown
		// (newbasecfg's SearchIntervalTime), and once it has run out the name goes out as CS_SEARCH_PLAYER and the
		// server's card is the screen's result list.
		[Fact]
		public void Search_ByName_AfterTheSharedCooldown_ListsTheFoundPlayer()
		{
			Assert.True(Session.ToLobby("data/replies-social.json"));
			int searches = Session.ServerLogCount("recv CS_SEARCH_PLAYER");
			int nearQueries = Session.ServerLogCount("recv CS_NEAR_QUERY_CHARACTER");
			typeof(GUIGameMain).GetMethod("OnClickSearchBtn", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(DynamicUI.GetInstance().GameMainUI, new object[] { null });
			GUISearchPlayer screen = null;
			Assert.True(FrameLoop.Run(() => (screen = (GUISearchPlayer)DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.SearchPlayerUI)) != null && screen.IsLoaded(), 10f));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_NEAR_QUERY_CHARACTER") > nearQueries, 5f));
			MethodInfo searchByName = typeof(GUISearchPlayer).GetMethod("OnSearchByNameOrID", BindingFlags.NonPublic | BindingFlags.Instance);
			screen.m_UIData.searchNameInput.text = "Rina";

			searchByName.Invoke(screen, new object[] { null });
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(searches, Session.ServerLogCount("recv CS_SEARCH_PLAYER"));

			FrameLoop.Run(() => false, SearchPlayerMgr.GetInstance().SearchPlayerOffSetTime);
			searchByName.Invoke(screen, new object[] { null });

			Assert.True(Session.ServerLogged("recv CS_SEARCH_PLAYER { 1:\"Rina\" }"));
			Assert.True(FrameLoop.Run(() => SearchPlayerMgr.GetInstance().SearchList.Count == 1, 5f));
			Assert.Equal("Rina", SearchPlayerMgr.GetInstance().SearchList[0].Name);
			Assert.Equal(20004L, SearchPlayerMgr.GetInstance().SearchList[0].CharId);
		}
	}
}
