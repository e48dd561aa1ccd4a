using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Job 5: a new account's first character, created on the create-character screen the server sends it to.
	public class CharacterTests
	{
		static int Count(string text)
		{
			return Regex.Matches(Session.ServerLog, Regex.Escape(text)).Count;
		}

		// The login of an account without a character, answered with SC_CREATE_NEW_CHAR: the create-character
		// screen instead of the lobby. It asks the server for a random name as it opens and shows the answer.
		static GUICreatePlayerMain ToCreateScreen()
		{
			Session.Server("data/replies-login.json", "data/replies-newchar.json");
			Assert.True(Session.ToLoginScreen());
			int names = Count("send SC_NEW_CHAR_RAND_NAME");
			Assert.True(Session.LogIn(lobby: false));
			Assert.True(FrameLoop.Run(() => CreatePlayerLogic.Instance.panel != null && Count("send SC_NEW_CHAR_RAND_NAME") > names, 20f));
			GUICreatePlayerMain screen = CreatePlayerLogic.Instance.panel;
			Assert.True(FrameLoop.Run(() => screen.InputName == "LuckyStar", 5f));
			Assert.False(Session.InLobby());
			return screen;
		}

		// The random button asks for another name; the user types one and confirms; the server creates the
		// character and its user info leads to the lobby with the typed name.
		[Fact]
		public void CreateCharacter_WithRandomThenTypedName_EntersTheLobbyWithTheName()
		{
			GUICreatePlayerMain screen = ToCreateScreen();
			Assert.Contains("recv CS_RAND_CHAR_NAME { 1:2 }", Session.ServerLog);
			int asks = Count("recv CS_RAND_CHAR_NAME");
			screen.InputName = string.Empty;
			screen.GetUIObject().SendMessage("CreatePlayerEvent_OnClickRandom");
			Assert.True(FrameLoop.Run(() => screen.InputName == "LuckyStar" && Count("recv CS_RAND_CHAR_NAME") > asks, 10f));
			Assert.Equal("LuckyStar", CreatePlayerLogic.Instance.CreateData.Name);

			// The name typed into the screen's input; the confirm box's OK sends the request.
			screen.InputName = "Moonwalker";
			CreatePlayerLogic.Instance.Send_CreatePlayer();
			Assert.True(Session.ServerLogged("recv CS_CREATE_NEW_CHAR"));
			Assert.Matches("recv CS_CREATE_NEW_CHAR \\{ 1:2 .*4:\"Moonwalker\" \\}", Session.ServerLog);
			Assert.True(Session.InLobby(30f));
			Assert.Null(CreatePlayerLogic.Instance.panel);
			Assert.Equal("Moonwalker", ControlPlayer.UserInfo.Name);
		}

		// A name that holds a word of the badname table is refused on the client with ACCOUNT_ERROR's text; no
		// request goes to the server and the screen stays.
		[Fact]
		public void CreateCharacter_WithABadName_IsRefusedWithTheMessageAndNotSent()
		{
			GUICreatePlayerMain screen = ToCreateScreen();
			int creates = Count("recv CS_CREATE_NEW_CHAR");

			screen.InputName = "TheAdmin";
			CreatePlayerLogic.Instance.Send_CreatePlayer();
			// The tip box shows the text in its label (the blank prefab's box binds the UI data's placeholder label).
			GUIMessageBox box = DynamicUI.GetInstance().MessageBoxUI;
			Assert.True(FrameLoop.Run(() => box.GetUIObject().activeSelf, 5f));
			Assert.Equal("This name cannot be used.", DefaultUIData.GetDefaultObject<UILabel>().text);
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(creates, Count("recv CS_CREATE_NEW_CHAR"));
			Assert.Same(screen, CreatePlayerLogic.Instance.panel);

			// The screen's back button returns to the login screen.
			screen.GetUIObject().SendMessage("OnClickBack");
			Assert.True(Session.ToLoginScreen());
		}
	}
}
