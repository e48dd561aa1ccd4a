using System.Collections.Generic;
using System.Reflection;
using IxbeLix;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// From the lobby: chat, friends and the player search, answered from data/replies-social.json.
	public class SocialTests
	{
		// The texts of the chat screen's message rows shown (the clones of its self and other row templates).
		static List<string> ChatRows(GUIChatMain chat)
		{
			List<string> rows = new List<string>();
			foreach (Transform row in Session.Find(chat, "Main/MainPanel/ChatPanel/DragPanel/Rows"))
			{
				if (row.gameObject.activeSelf && row.Find("Msg") != null)
				{
					rows.Add(row.Find("Msg").GetComponent<UILabel>().text);
				}
			}
			return rows;
		}

		// The lobby creates the chat screen; its chat button opens the full panel on the world channel. The
		// send button with an empty input sends nothing; a typed line goes out as CS_BROADCAST_CHAT, and the server's
		// echo (SC_CHAT from the player) and another player's line are the panel's rows. A second line within the
		// world channel's cooldown (basecfg's NWorldTextCDTime) is not sent; the send button's cooldown fill shows the part
		// of the cooldown left and runs down to empty.
		[Fact]
		public void Chat_WorldLineFromTheChatScreen_ShowsTheEchoAndAnotherPlayersLine()
		{
			Assert.True(Session.ToLobby("data/replies-social.json") || Session.InLobby(30f));
			GUIChatMain chat = null;
			Assert.True(FrameLoop.Run(() => (chat = DynamicUI.GetInstance().ChatUI) != null && chat.IsCreate() && chat.IsLoaded(), 10f));
			FrameLoop.Run(() => Time.realtimeSinceStartup >= PlayerChat.Instance.M_FLastWorldChatTime, 5f);
			Session.Click(Session.Find(chat, "Main/ChatButton").gameObject);
			Assert.Equal(PlayerChatPanel.ShowChatState.Main, chat.GetPlayerChatPanel().GetShowChatState());
			Assert.Equal(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, PlayerChat.Instance.ChatChannel);
			Assert.Equal(UIStateContents.State.Selected, ChannelTab(chat, "World"));
			GameObject input = Session.Find(chat, "Main/MainPanel/Bottom/Input").gameObject;
			GameObject send = Session.Find(chat, "Main/MainPanel/Bottom/SendBtn").gameObject;
			int sent = Session.ServerLogCount("recv CS_BROADCAST_CHAT");

			Session.Click(send);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(sent, Session.ServerLogCount("recv CS_BROADCAST_CHAT"));

			Session.Type(input, "Hello, dance floor!");
			Session.Click(send);
			Assert.True(Session.ServerLogged("recv CS_BROADCAST_CHAT { 1:2 2:\"Hello, dance floor!\" 3:\"\" 4:0 }"));
			Assert.True(FrameLoop.Run(() => ChatRows(chat).Contains("Hi Dancer!"), 5f));
			Assert.Contains("Hello, dance floor!", ChatRows(chat));

			Session.Type(input, "second");
			Session.Press(send);
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(0, Session.ServerLogCount("2:\"second\""));
			Assert.True(PlayerChat.Instance.GetCDTimePercent() > 0f);
			UIFilledSprite fill = Session.Find(chat, "Main/MainPanel/Bottom/SendBtn/Cooldown").GetComponent<UIFilledSprite>();
			float left = fill.fillAmount;
			Assert.True(left > 0f && left < 1f);
			Assert.True(FrameLoop.Run(() => fill.fillAmount < left, 1f));
			Assert.True(FrameLoop.Run(() => fill.fillAmount == 0f, 3f));

			// The head menu: a click on another player's head on a row opens the menu. Mika is a friend: her
			// add-friend button is off and its click sends nothing; Kenji's is on and sends CS_ADD_FRIEND and his follow
			// CS_FOLLOW_FRIEND. Mika's whisper button turns the chat to whispers to her. Kenji's card button opens his
			// business card, whose add-friend button (a stranger's) sends CS_ADD_FRIEND again.
			Assert.True(FrameLoop.Run(() => ChatRows(chat).Contains("Anyone for a duet?"), 5f));
			GameObject menu = Session.Find(chat, "Main/MainPanel/PopMenu/Menu").gameObject;
			int adds = Session.ServerLogCount("recv CS_ADD_FRIEND");
			HeadMenu(chat, "Hi Dancer!", "AddFriend");
			Assert.True(menu.activeSelf);
			Assert.False(Session.Find(chat, "Main/MainPanel/PopMenu/Menu/Grid/AddFriend").GetComponent<UIButton>().isEnabled);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(adds, Session.ServerLogCount("recv CS_ADD_FRIEND"));
			HeadMenu(chat, "Anyone for a duet?", "AddFriend");
			Assert.True(Session.Find(chat, "Main/MainPanel/PopMenu/Menu/Grid/AddFriend").GetComponent<UIButton>().isEnabled);
			Assert.True(Session.ServerLogged("recv CS_ADD_FRIEND { 1:20021 "));
			Assert.True(Session.Find(chat, "Main/MainPanel/PopMenu/Menu/Grid/Whisper").GetComponent<UIButton>().isEnabled);
			HeadMenu(chat, "Anyone for a duet?", "Follow");
			Assert.True(Session.ServerLogged("recv CS_FOLLOW_FRIEND { 1:20021 }"));
			HeadMenu(chat, "Hi Dancer!", "Whisper");
			Assert.Equal(ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER, PlayerChat.Instance.ChatChannel);
			Assert.Equal("Mika", PlayerChat.Instance.CurrChatToName);
			Assert.Equal(UIStateContents.State.Selected, ChannelTab(chat, "Private"));
			Assert.Equal(UIStateContents.State.Normal, ChannelTab(chat, "World"));
			// The channel tabs: System shows the server's notice without the world's lines, World shows them again.
			Session.Press(Session.Find(chat, "Main/MainPanel/Channel/System").gameObject);
			Assert.True(FrameLoop.Run(() => ChatRows(chat).Contains("Dance contest at eight!") && !ChatRows(chat).Contains("Hi Dancer!"), 5f));
			Session.Press(Session.Find(chat, "Main/MainPanel/Channel/World").gameObject);
			Assert.True(FrameLoop.Run(() => ChatRows(chat).Contains("Hi Dancer!"), 5f));
			HeadMenu(chat, "Anyone for a duet?", "Card");
			GUIBusinessCard card = null;
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate() && card.IsLoaded()
				&& Session.Find(card, "Main/Card/Mood").GetComponent<UILabel>().text == "Duets only", 10f));
			adds = Session.ServerLogCount("recv CS_ADD_FRIEND { 1:20021 ");
			Assert.True(Session.Find(card, "Main/Detail/AddFriendBtn").gameObject.activeSelf);
			Session.Click(Session.Find(card, "Main/Detail/AddFriendBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_ADD_FRIEND { 1:20021 ") == adds + 1, 5f));
			card.OnSystemKeyReturn();
			Assert.True(FrameLoop.Run(() => !card.IsCreate(), 5f));
			Session.Click(Session.Find(chat, "Main/ChatButton").gameObject);
		}

		// The look of the chat's channel tab (its selected look marks the channel shown).
		static UIStateContents.State ChannelTab(GUIChatMain chat, string tab)
		{
			return Session.Find(chat, "Main/MainPanel/Channel/" + tab).GetComponent<UITabcrtlContents>().NowState;
		}

		// A click on the head of the chat row with the text, then (after the menu's tween) on the menu's button.
		static void HeadMenu(GUIChatMain chat, string text, string button)
		{
			Transform row = null;
			foreach (Transform r in Session.Find(chat, "Main/MainPanel/ChatPanel/DragPanel/Rows"))
			{
				if (r.gameObject.activeSelf && r.Find("Msg") != null && r.Find("Msg").GetComponent<UILabel>().text == text)
				{
					row = r;
				}
			}
			Session.Press(row.Find("Photo").gameObject);
			Session.Press(Session.Find(chat, "Main/MainPanel/PopMenu/Menu/Grid/" + button).gameObject);
		}

		// A whisper received by a player in no guild: the lobby's chat screen asks for the whispers kept while offline
		// (CS_WHISPER_OFFLINE), and Mika's SC_WHISPER, which the ini's defaults also put in the guild and world lists, is
		// one of the rows the chat button's panel shows.
		[Fact]
		public void Chat_WhisperReceivedOutsideAGuild_ShowsOnTheChatScreen()
		{
			Assert.True(Session.ToLobby("data/replies-social.json") || Session.InLobby(30f));
			GUIChatMain chat = null;
			Assert.True(FrameLoop.Run(() => (chat = DynamicUI.GetInstance().ChatUI) != null && chat.IsCreate() && chat.IsLoaded(), 10f));
			Assert.True(Session.ServerLogged("recv CS_WHISPER_OFFLINE"));
			Assert.Equal(0L, PlayerControl.GetInstance().ControlPlayer.GuildId);

			Session.Click(Session.Find(chat, "Main/ChatButton").gameObject);
			Assert.True(FrameLoop.Run(() => ChatRows(chat).Contains("Free to dance tonight?"), 5f));
			Session.Click(Session.Find(chat, "Main/ChatButton").gameObject);
		}

		// The friend screen's list rows shown: each row's name and intimacy.
		static Dictionary<string, string> FriendRows(GUIFriendMain screen)
		{
			Dictionary<string, string> rows = new Dictionary<string, string>();
			foreach (FriendInfoSummary row in Session.Find(screen, "MainUI/FriendPanel/FriendsInfo/Offset").GetComponentsInChildren<FriendInfoSummary>())
			{
				if (row.gameObject.activeSelf)
				{
					rows[row.transform.Find("Player/Name").GetComponent<UILabel>().text] = row.transform.Find("FriendValue/Value").GetComponent<UILabel>().text;
				}
			}
			return rows;
		}

		// The lobby's start asks for the friend list (two-way friends and one-way attention). The lobby's friend
		// button (GameMainUILogic.OpenFriend: FriendLogicMain.OpenFriendUI) opens the friend screen on its friends page,
		// whose rows are the two-way friends with their intimacy. Adding a friend already listed sends nothing; adding a
		// player sends CS_ADD_FRIEND, and the server's SC_BECOME_FRIEND makes the player a (one-way) friend.
		[Fact]
		public void Friends_ScreenListsTheFriends_AndAddAFriend()
		{
			Assert.True(Session.ToLobby("data/replies-social.json") || Session.InLobby(30f));
			Assert.True(Session.ServerLogged("recv CS_QUERY_FRIEND_LIST { 1:1 }"));
			FriendLogicMain friends = FriendLogicMain.Instance;
			Assert.True(FrameLoop.Run(() => friends.HaveThisFriend(20002) && friends.HaveThisFriend(20005), 5f));

			Session.Click(Session.FriendButton());

			GUIFriendMain screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().FriendMainUI) != null && screen.IsCreate() && screen.IsLoaded() && FriendRows(screen).Count == 2, 10f));
			Assert.Equal("30", FriendRows(screen)["Mika"]);
			Assert.Equal("12", FriendRows(screen)["Yuki"]);
			// Mika's row: her title's sex, VIP badge, tag and guild, and the row's own sex icon.
			Transform mika = System.Array.Find(Session.Find(screen, "MainUI/FriendPanel/FriendsInfo/Offset").GetComponentsInChildren<FriendInfoSummary>(), row => row.Name == "Mika").transform;
			Assert.Equal("Common-FemaleIcon", mika.Find("Player/Sex").GetComponent<UISprite>().spriteName);
			Assert.Equal("VIP3", mika.Find("Player/VipLevel").GetComponent<UISprite>().spriteName);
			Assert.True(mika.Find("Player/VipLevel").GetComponent<UISprite>().enabled);
			Assert.Equal("Dance Queen", mika.Find("Player/TagGroup/Tag").GetComponent<UILabel>().text);
			Assert.Equal("Starlight", mika.Find("Player/GuildName").GetComponent<UILabel>().text);
			Assert.Equal("Common-FemaleIcon", mika.Find("Sex").GetComponent<UISprite>().spriteName);
			// The panel's logo shows on the friends page and hides on the lover page (as the tests of the close-friend page, the
			// page is shown through FriendLogicMain: the tabs send no click), whose no-lover tip shows without its sprite.
			GameObject logo = Session.Find(screen, "MainUI/FriendPanel/BGP/Logo").gameObject;
			Assert.True(logo.activeSelf);
			friends.ShowPage(ERelationType.Lover);
			Assert.False(logo.activeSelf);
			Assert.False(Session.Find(screen, "MainUI/FriendPanel/NoInfoTip/SpriteTip").gameObject.activeSelf);
			// The search page shows its panel (empty: the search replies go to the search screen); the friends page hides it.
			GameObject searchPanel = Session.Find(screen, "MainUI/SearchPanel").gameObject;
			friends.ShowPage(ERelationType.Search);
			Assert.True(searchPanel.activeSelf);
			friends.ShowPage(ERelationType.Friend);
			Assert.True(logo.activeSelf);
			Assert.False(searchPanel.activeSelf);
			Assert.Equal("Toru", friends.GetFriendInfoList(ERelationType.Attention)[0].SimpleCardInfo.Name);

			int adds = Session.ServerLogCount("recv CS_ADD_FRIEND");
			friends.Send_CSAddFriendMsg(20002, EAddFriendUI.Unused);
			friends.Send_CSAddFriendMsg(20004, EAddFriendUI.Unused);

			Assert.True(Session.ServerLogged("recv CS_ADD_FRIEND { 1:20004 2:0 }"));
			Assert.Equal(adds + 1, Session.ServerLogCount("recv CS_ADD_FRIEND"));
			Assert.True(FrameLoop.Run(() => friends.HaveThisFriend(20004), 5f));
			Assert.Equal("Rina", friends.GetFriendInfo(20004).SimpleCardInfo.Name);
			Assert.False(friends.GetFriendInfo(20004).TwoWay);
			screen.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// The names the search screen's result rows show (the clones of its row template), in the list's order.
		static List<string> SearchRows(GUISearchPlayer screen)
		{
			List<string> rows = new List<string>();
			foreach (Transform row in Session.Shown(screen, "Main/List/Grid"))
			{
				rows.Add(row.Find("Player/Name").GetComponent<UILabel>().text);
			}
			return rows;
		}

		// The lobby's search button opens the search screen, whose start runs a filter search
		// (CS_NEAR_QUERY_CHARACTER) and lists the players found, the online one first. A name typed into the screen's
		// input and searched right after is refused by the shared search cooldown (newbasecfg's SearchIntervalTime)
		// with its tip; once the cooldown has run out the name goes out as CS_SEARCH_PLAYER and the server's card is
		// the screen's one row.
		[Fact]
		public void Search_ByName_AfterTheSharedCooldown_ListsTheFoundPlayer()
		{
			Assert.True(Session.ToLobby("data/replies-social.json"));
			int searches = Session.ServerLogCount("recv CS_SEARCH_PLAYER");
			int nearQueries = Session.ServerLogCount("recv CS_NEAR_QUERY_CHARACTER");
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI.IsShow(), 10f));
			Session.Press(DynamicUI.GetInstance().GameMainUI.GetUIObject().transform.Find("GameMainUI/LeftBtnGroup/SearchBtn").gameObject);
			GUISearchPlayer screen = null;
			Assert.True(FrameLoop.Run(() => (screen = (GUISearchPlayer)DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.SearchPlayerUI)) != null && screen.IsLoaded(), 10f));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_NEAR_QUERY_CHARACTER") > nearQueries, 5f));
			Assert.True(FrameLoop.Run(() => SearchRows(screen).Count == 3, 5f));
			Assert.Equal(new List<string> { "Rina", "Mika", "Toru" }, SearchRows(screen));
			Assert.Equal(new[] { "Common-FemaleIcon", "Common-FemaleIcon", "Common-MaleIcon" }, Session.Shown(screen, "Main/List/Grid").ConvertAll(row => row.Find("Player/Sex").GetComponent<UISprite>().spriteName));

			Session.Type(Session.Find(screen, "Main/SearchPanel/NameInput").gameObject, "Rina");
			GameObject search = Session.Find(screen, "Main/SearchPanel/SearchBtn").gameObject;
			Session.Click(search);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Too frequent, please try again later."), 2f));
			Assert.Equal(searches, Session.ServerLogCount("recv CS_SEARCH_PLAYER"));

			FrameLoop.Run(() => false, SearchPlayerMgr.GetInstance().SearchPlayerOffSetTime);
			Session.Click(search);

			Assert.True(Session.ServerLogged("recv CS_SEARCH_PLAYER { 1:\"Rina\" }"));
			Assert.True(FrameLoop.Run(() => SearchRows(screen).Count == 1, 5f));
			Assert.Equal("Rina", SearchRows(screen)[0]);
			Assert.Equal(20004L, SearchPlayerMgr.GetInstance().SearchList[0].CharId);

			// The filters and the shake: a shake (the phone's y acceleration up by the ini's ShakeForce, 2, between two
			// of ShakePhoneInput's polls a second apart) within the shared cooldown only tips. The location key opens its
			// options, the nearby one picked closes them; the sex key's third option, the photo and online boxes set the
			// other filters. A shake after the cooldown tips that it searches and, after newbasecfg's ShakeSearchTime,
			// sends the filters (CS_NEAR_QUERY_CHARACTER).
			Input.acceleration = new Vector3(0f, 2.5f, 0f);
			Assert.True(FrameLoop.Run(() => Session.TipShown("You are shaking too often, please wait a moment."), 1.5f));
			Input.acceleration = Vector3.zero;
			// The keys read their options' words: all regions and the other sex (the player is male) at first.
			UILabel areaKey = Session.Find(screen, "Main/Filter/LocationBtn/Label").GetComponent<UILabel>();
			UILabel sexKey = Session.Find(screen, "Main/Filter/SexBtn/Label").GetComponent<UILabel>();
			Assert.Equal(new[] { "All regions", "Female" }, new[] { areaKey.text, sexKey.text });
			GameObject areas = Session.Find(screen, "Main/Filter/LocationOption").gameObject;
			Session.Click(Session.Find(screen, "Main/Filter/LocationBtn").gameObject);
			Assert.True(areas.activeSelf);
			Assert.Equal("Nearby", Session.Find(screen, "Main/Filter/LocationOption/Option1/Label").GetComponent<UILabel>().text);
			Session.Click(Session.Find(screen, "Main/Filter/LocationOption/Option1").gameObject);
			Assert.False(areas.activeSelf);
			Assert.Equal("Nearby", areaKey.text);
			GameObject sexes = Session.Find(screen, "Main/Filter/SexOption").gameObject;
			Session.Click(Session.Find(screen, "Main/Filter/SexBtn").gameObject);
			Assert.True(sexes.activeSelf);
			Session.Click(Session.Find(screen, "Main/Filter/SexOption/Option2").gameObject);
			Assert.False(sexes.activeSelf);
			Assert.Equal("Everyone", sexKey.text);
			Session.Click(Session.Find(screen, "Main/Filter/Photo").gameObject);
			Session.Click(Session.Find(screen, "Main/Filter/Online").gameObject);
			Assert.True(Session.Find(screen, "Main/Filter/Photo").GetComponent<UICheckbox>().isChecked);
			Assert.True(Session.Find(screen, "Main/Filter/Online").GetComponent<UICheckbox>().isChecked);
			nearQueries = Session.ServerLogCount("recv CS_NEAR_QUERY_CHARACTER");
			FrameLoop.Run(() => false, SearchPlayerMgr.GetInstance().SearchPlayerOffSetTime);
			Input.acceleration = new Vector3(0f, 2.5f, 0f);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Searching for dancers..."), 1.5f));
			Assert.Equal(nearQueries, Session.ServerLogCount("recv CS_NEAR_QUERY_CHARACTER"));
			Assert.True(Session.ServerLogged(" 3:2 4:True 5:True 6:True }"));
			Input.acceleration = Vector3.zero;
			Assert.True(FrameLoop.Run(() => SearchRows(screen).Count == 3, 5f));
			// The own name only tips; Rina's row (no friend) shows her look from the search panel's answer, with the add button.
			Session.Type(Session.Find(screen, "Main/SearchPanel/NameInput").gameObject, "Dancer");
			Session.Click(search);
			Assert.True(FrameLoop.Run(() => Session.TipShown("You cannot search for yourself."), 2f));
			Session.Click(Session.Shown(screen, "Main/List/Grid")[0].gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Player/Avatar").GetComponent<PlayerAvatarBodyCtrl>().AvatarPlayer?.CharId == 20004, 5f));
			Assert.True(Session.Find(screen, "Main/Player/Buttons/AddFriendBtn").gameObject.activeSelf);

			// A result row's click asks for the player's look (CS_SHOW_PLAYER_APPEARANCE_INFO); Toru, in the player's
			// friend list, is shown from the answer kept for 10 s on the next click, with the follow and card buttons and
			// without the add-friend one (a listed player is not added again): the follow sends CS_FOLLOW_FRIEND, the
			// card opens his business card.
			Transform toru = Session.Shown(screen, "Main/List/Grid")[2];
			Session.Click(toru.gameObject);
			Assert.True(Session.ServerLogged("recv CS_SHOW_PLAYER_APPEARANCE_INFO { 1:20003 "));
			GameObject add = Session.Find(screen, "Main/Player/Buttons/AddFriendBtn").gameObject;
			Assert.True(FrameLoop.Run(() => FriendLogicMain.Instance.GetFriendInfo(20003).avtShowInfo != null, 5f));
			Session.Press(toru.gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Player/Avatar").GetComponent<PlayerAvatarBodyCtrl>().AvatarPlayer?.CharId == 20003, 5f));
			Assert.True(Session.Find(screen, "Main/Player/Buttons/FollowBtn").gameObject.activeSelf);
			Assert.False(add.activeSelf);
			Assert.False(Session.Find(screen, "Main/Player/Buttons/BuyAllBtn").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/Player/Buttons/FollowBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_FOLLOW_FRIEND { 1:20003 }"));
			Session.Click(Session.Find(screen, "Main/Player/Buttons/CardBtn").gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.BusinessCard), 5f));
			Assert.Equal(20003L, BusinessCardMgr.Instance.SelectCharId);
			DynamicUI.GetInstance().ReturnToRootUI();
		}
	}
}
