using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// A new account's first character, created on the create-character screen the server sends it to.
	public class CharacterTests
	{
		// The login of an account without a character, answered with SC_CREATE_NEW_CHAR: the create-character
		// screen instead of the lobby. It asks the server for a random name as it opens and shows the answer.
		static GUICreatePlayerMain ToCreateScreen()
		{
			Session.Server("data/replies-login.json", "data/replies-newchar.json");
			Assert.True(Session.ToLoginScreen());
			int names = Session.ServerLogCount("send SC_NEW_CHAR_RAND_NAME");
			Assert.True(Session.LogIn(lobby: false));
			Assert.True(FrameLoop.Run(() => CreatePlayerLogic.Instance.panel != null && Session.ServerLogCount("send SC_NEW_CHAR_RAND_NAME") > names, 20f));
			GUICreatePlayerMain screen = CreatePlayerLogic.Instance.panel;
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Name/InputName/Label").GetComponent<UILabel>().text == "LuckyStar", 5f));
			Assert.Equal("LuckyStar", screen.InputName);
			Assert.False(Session.InLobby());
			return screen;
		}

		// The name typed into the screen's input, then its confirm button and the message box's OK.
		static void TypeAndConfirm(GUICreatePlayerMain screen, string name)
		{
			Session.Type(Session.Find(screen, "Main/Name/InputName").gameObject, name);
			Assert.Equal(name, screen.InputName);
			Session.Click(Session.Find(screen, "Main/Sure").gameObject);
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			Assert.Equal("Create this character?", box.Find("TxtMode/Label").GetComponent<UILabel>().text);
			Session.Click(box.Find("OKBtn").gameObject);
		}

		// The sex tabs and look buttons choose a look (noviceavatar: two looks a sex) and show its introduction: the
		// boy's tab his first look, his second look button that one, the girl's tab her first look. Each shown look
		// wears its sex's head icon (playericon 101 the boy's, 201 the girl's), the one the create request sends. The random button
		// asks for another name and shows it; the user types a name and confirms; the server creates the character
		// with the chosen look, and its user info leads to the lobby with the typed name.
		[Fact]
		public void CreateCharacter_WithRandomThenTypedName_EntersTheLobbyWithTheName()
		{
			GUICreatePlayerMain screen = ToCreateScreen();
			UILabel intro = Session.Find(screen, "Main/Desc").GetComponent<UILabel>();
			Session.Click(Session.Find(screen, "Main/Sex/Boy").gameObject);
			Assert.Equal(0, CreatePlayerLogic.Instance.CreateData.Sex);
			Assert.Equal(1, CreatePlayerLogic.Instance.CreateData.ModelId);
			Session.Click(Session.Find(screen, "Main/BoyModels/Model_2").gameObject);
			Assert.Equal(2, CreatePlayerLogic.Instance.CreateData.ModelId);
			Assert.True(FrameLoop.Run(() => intro.text == "The idol: bright stage smile.", 10f));
			Assert.Equal("101", Session.Find(screen, "Main/Stage/BoyParent02").GetComponentInChildren<DancePlayer>().HeadIconId);
			Session.Click(Session.Find(screen, "Main/Sex/Girl").gameObject);
			Assert.Equal(1, CreatePlayerLogic.Instance.CreateData.Sex);
			Assert.Equal(3, CreatePlayerLogic.Instance.CreateData.ModelId);
			Assert.True(FrameLoop.Run(() => intro.text == "The pop star: sings as she dances.", 10f));
			string icon = Session.Find(screen, "Main/Stage/GirlParent01").GetComponentInChildren<DancePlayer>().HeadIconId;
			Assert.Equal("201", icon);
			Assert.Equal("playericon201_iconpkg", UserHeadIconLoader.GetHeadIconRes(icon));
			Assert.Contains("recv CS_RAND_CHAR_NAME { 1:1 }", Session.ServerLog);
			int asks = Session.ServerLogCount("recv CS_RAND_CHAR_NAME");
			Session.Type(Session.Find(screen, "Main/Name/InputName").gameObject, "x");
			Assert.True(Session.Find(screen, "Main/Name/Random").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/Name/Random").gameObject);
			Assert.True(FrameLoop.Run(() => screen.InputName == "LuckyStar" && Session.ServerLogCount("recv CS_RAND_CHAR_NAME") > asks, 10f));
			Assert.Equal("LuckyStar", CreatePlayerLogic.Instance.CreateData.Name);

			TypeAndConfirm(screen, "Moonwalker");
			Assert.True(Session.ServerLogged("recv CS_CREATE_NEW_CHAR"));
			Assert.Contains("recv CS_CREATE_NEW_CHAR { 1:1 2:3 3:\"201\" 4:\"Moonwalker\" }", Session.ServerLog);
			Assert.True(Session.InLobby(30f));
			Assert.Null(CreatePlayerLogic.Instance.panel);
			Assert.Equal("Moonwalker", ControlPlayer.UserInfo.Name);
		}

		// A name that holds a word of the badname table is refused on the client with ACCOUNT_ERROR's text in a tip
		// box; no request goes to the server and the screen stays, until its back button returns to the login.
		[Fact]
		public void CreateCharacter_WithABadName_IsRefusedWithTheMessageAndNotSent()
		{
			GUICreatePlayerMain screen = ToCreateScreen();
			int creates = Session.ServerLogCount("recv CS_CREATE_NEW_CHAR");

			TypeAndConfirm(screen, "TheAdmin");
			UILabel text = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/TxtMode/Label").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => text.text == "This name cannot be used.", 5f));
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(creates, Session.ServerLogCount("recv CS_CREATE_NEW_CHAR"));
			Assert.Same(screen, CreatePlayerLogic.Instance.panel);

			Session.Click(Session.Find(screen, "Main/Back").gameObject);
			Assert.True(Session.ToLoginScreen());
		}
	}
}
