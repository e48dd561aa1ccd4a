using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace Game.Tests
{
	// The game's session across the job tests: the host's scene is loaded once a process, and one stand-in server on
	// data/ runs at a time. A test names the reply files it needs; a change of them brings the client back to the
	// login screen by the game's switch-account path before the server is replaced.
	static class Session
	{
		public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
		static Process s_Server;
		static string s_Replies;
		static StringWriter s_Log = new StringWriter();
		static float s_LastConnect = -10f;
		static GameServerInfo s_UsedServer;

		// The server's log (one line a message it received or sent) since it was started.
		public static string ServerLog
		{
			get { lock (s_Log) { return s_Log.ToString(); } }
		}

		// Runs the stand-in server answering from the given reply files, unless it already does.
		public static void Server(params string[] replies)
		{
			string key = string.Join(" ", replies);
			if (s_Server != null && !s_Server.HasExited && key == s_Replies)
			{
				return;
			}
			if (s_Server != null && !s_Server.HasExited)
			{
				ToLoginScreen();
				s_Server.Kill();
				s_Server.WaitForExit();
			}
			string server = Path.Combine(Root, "stubs/GameServer/bin/Debug/net10.0/GameServer.dll");
			string args = "\"" + server + "\" 18811 18810 \"" + Path.Combine(Root, "data") + "\"";
			foreach (string file in replies)
			{
				args += " \"" + Path.Combine(Root, file) + "\"";
			}
			s_Log = new StringWriter();
			s_Server = Process.Start(new ProcessStartInfo("dotnet", args) { RedirectStandardOutput = true });
			StringWriter log = s_Log;
			s_Server.OutputDataReceived += (sender, e) => { lock (log) { log.WriteLine(e.Data); } };
			s_Server.BeginOutputReadLine();
			s_Replies = key;
			AppDomain.CurrentDomain.ProcessExit += (sender, e) => { if (!s_Server.HasExited) s_Server.Kill(); };
			FrameLoop.Run(() => ServerLog.Contains("listening"), 10f);
		}

		// Stops the server as a dropped link meets it, the client left where it is; the next Server call starts it again.
		public static void StopServer()
		{
			s_Server.Kill();
			s_Server.WaitForExit();
		}

		// Waits for a line of the server's log that holds the given text.
		public static bool ServerLogged(string text, float seconds = 10f)
		{
			return FrameLoop.Run(() => ServerLog.Contains(text), seconds);
		}

		// The host's start (once a process), run until both data phases are loaded and the login screen stands; from
		// the lobby or any screen of a connected client, the game's switch account (CS_CHANGE_ACCOUNT answered by
		// SC_CHANGE_ACCOUNT_SUCC) leads back.
		public static bool ToLoginScreen()
		{
			if (GameObject.Find("/CommonScript/GameLogic") == null)
			{
				Application.rootFolder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
				ConfigUpdate.Instance.VersionTxtURL = "http://127.0.0.1:18810/";
				Program.LoadScene();
			}
			else if (InLobby() || GlobalScriptInstanceMgr.Instance._NetWork.IsConnected())
			{
				ZenvaLorChannelLogic.Instance.Send_CSChangeAccountMsg();
				FrameLoop.Run(() => DynamicUI.GetInstance().isOnLoginUI && !InLobby() && !GlobalScriptInstanceMgr.Instance._NetWork.IsConnected(), 10f);
				// A user's next login comes later than the game's per-message send limits (the lobby's line query: 2 s).
				s_LastConnect = Time.realtimeSinceStartup;
			}
			// A destroyed screen counts as loaded (its counts are reset), so the login screen the switch creates is awaited,
			// and its game-info part too (a server changed while that part still downloads would fail its load).
			return FrameLoop.Run(() => DynamicUI.GetInstance().LoginUI != null && DynamicUI.GetInstance().LoginUI.IsCreate() && DynamicUI.GetInstance().LoginUI.IsLoaded()
				&& DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.LOGIN_GAMEINFO) && DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.LOGIN_GAMEINFO).IsLoaded()
				&& GlobalScriptInstanceMgr.Instance._DataLoader.IsSecondDataLoad(), 30f);
		}

		// From the login screen, the account login: the gateway's server list, the server's choice, the
		// socket login, then the lobby (GUIGameMain) once the server's user, bag and body info are in.
		public static bool LogIn(string account = "dancer", string password = "secret", bool lobby = true)
		{
			ClientLogin login = GlobalScriptInstanceMgr.Instance._ClientLogin;
			login.OnStartLoginClick(ClientLogin.LoginType.LOGIN_TYPE_NORMAL, account, password, 0);
			return ChooseServer() && (!lobby || InLobby(30f));
		}

		// After the login click: the gateway's server list, the server's choice and the socket login.
		public static bool ChooseServer()
		{
			ClientLogin login = GlobalScriptInstanceMgr.Instance._ClientLogin;
			// The gateway's answer to this click lists new server entries; the last login's stay listed until then.
			if (!FrameLoop.Run(() => ClientLogin.GetGameServerInfo("Local") != null && ClientLogin.GetGameServerInfo("Local") != s_UsedServer && login.CanClickLogin(), 10f))
			{
				return false;
			}
			s_UsedServer = ClientLogin.GetGameServerInfo("Local");
			// ClientLogin.OnLogin takes one connect each 5 s (the tip OPERATION_TOO_FREQUENCY otherwise).
			FrameLoop.Run(() => Time.realtimeSinceStartup > s_LastConnect + 5.1f, 6f);
			s_LastConnect = Time.realtimeSinceStartup;
			// The list's login button (LoginEvent.OnClick_SelectServerLogin) logs in to the line the list chose.
			Click(DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.LOGINMAIN).transform.Find("Main/SelectServer/ServerGroup/LoginButton").gameObject);
			return true;
		}

		public static bool InLobby(float seconds = 0f)
		{
			return FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI != null && DynamicUI.GetInstance().GameMainUI.IsActive(), seconds);
		}

		// The lobby with a server answering from data/replies-login.json and the given further reply files.
		public static bool ToLobby(params string[] replies)
		{
			string[] files = new string[replies.Length + 1];
			files[0] = "data/replies-login.json";
			replies.CopyTo(files, 1);
			Server(files);
			if (InLobby())
			{
				return true;
			}
			return ToLoginScreen() && LogIn();
		}

		// The server choice once the login screen shows the gateway's server list (its Main/SelectServer group): the
		// line of data/gateway's server, chosen by the list, logged in to by the list's login button.
		public static bool SelectServer()
		{
			ClientLogin login = GlobalScriptInstanceMgr.Instance._ClientLogin;
			GameObject list = DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.LOGINMAIN).transform.Find("Main/SelectServer").gameObject;
			return FrameLoop.Run(() => list.activeSelf && login.CanClickLogin(), 10f) && ChooseServer();
		}

		// A click as NGUI's UICamera delivers it to the object under the pointer: press, release, then click.
		public static void Click(GameObject button)
		{
			button.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			button.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
			button.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
		}

		// A drag as NGUI's UICamera delivers it to the object under the pointer: press, four moves by the step a frame
		// apart, release.
		public static void Drag(GameObject target, Vector2 step)
		{
			target.SendMessage("OnPress", true);
			for (int i = 0; i < 4; i++)
			{
				target.SendMessage("OnDrag", step);
				FrameLoop.Run(() => false, 0.05f);
			}
			target.SendMessage("OnPress", false);
		}

		// A user's next click: after the click limit of the one before (the ini's default, 0.5 s; UIButtonMessage drops
		// a click within it), then the click.
		public static void Press(GameObject button)
		{
			FrameLoop.Run(() => false, 0.6f);
			Click(button);
		}

		// Typing into an NGUI input: selected by the press, its old text erased and the new typed (OnInput), then left.
		public static void Type(GameObject input, string text)
		{
			input.SendMessage("OnSelect", true, SendMessageOptions.DontRequireReceiver);
			input.SendMessage("OnInput", new string('\b', input.GetComponent<UIInput>().text.Length) + text, SendMessageOptions.DontRequireReceiver);
			input.SendMessage("OnSelect", false, SendMessageOptions.DontRequireReceiver);
		}

		// How many times the server's log holds the given text.
		public static int ServerLogCount(string text)
		{
			string log = ServerLog;
			int count = 0;
			for (int at = log.IndexOf(text); at >= 0; at = log.IndexOf(text, at + 1))
			{
				count++;
			}
			return count;
		}

		// The object at a path of a screen's UI, or null while the screen is not created.
		public static Transform Find(GUIBase screen, string path)
		{
			GameObject root = screen == null || !screen.IsCreate() ? null : screen.GetUIObject();
			return root == null ? null : root.transform.Find(path);
		}

		// The lobby's friend button (GameMainUIData.ScaleFriendBtn), whose click the lobby prefab sends to
		// GameMainUILogic.OpenFriend.
		public static GameObject FriendButton()
		{
			return Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleFriendBtn").gameObject;
		}

		// The room leader's click on the dance room's start button (sent to GUIMatchRoom.OnClickStart) once the room
		// screen shows it, after the 8 s in which MatchRoom refuses a start following the last round's end (MatchEndTime,
		// 0 before the first round).
		public static bool ClickRoomStart()
		{
			Transform start = null;
			if (!FrameLoop.Run(() => (start = Find(DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.MatchRoom), "Main/Bottom/ButtonGroup/GameGroup/StartButton")) != null && start.gameObject.activeInHierarchy, 10f))
			{
				return false;
			}
			FrameLoop.Run(() => Time.realtimeSinceStartup - MatchRoom.Instance.MatchEndTime > 8.1f, 10f);
			Click(start.gameObject);
			return true;
		}

		// A user's click on the public screen's return button (PublicUIEvent.OnReturn), once the 0.8 s in which it ignores
		// a press after its last have passed.
		public static void PublicReturn()
		{
			FrameLoop.Run(() => false, 0.9f);
			Click(Find(DynamicUI.GetInstance().PublicUI, "ReturnBtn").gameObject);
		}

		// The active clones under a grid of a screen, in the grid's order.
		public static List<Transform> Shown(GUIBase screen, string grid)
		{
			List<Transform> items = new List<Transform>();
			foreach (Transform item in Find(screen, grid))
			{
				if (item.gameObject.activeSelf)
				{
					items.Add(item);
				}
			}
			return items;
		}

		// Whether an item picture (the UITexture on the object) holds the named icon, loaded a frame or two after its cell
		// is drawn, and is shown.
		public static bool ShowsPicture(Transform picture, string icon)
		{
			UITexture texture = picture?.GetComponent<UITexture>();
			return texture != null && texture.mainTexture?.name == icon && texture.gameObject.activeInHierarchy;
		}

		// Whether a tip box with the text is shown or waits to be shown (MessageBox keeps them until its screen shows them).
		public static bool TipShown(string text)
		{
			MessageBox box = MessageBox.Instance;
			List<object> items = new List<object> { typeof(MessageBox).GetField("m_CurBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box) };
			foreach (object item in (System.Collections.IList)typeof(MessageBox).GetField("m_lstBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box))
			{
				items.Add(item);
			}
			return items.Exists(item => item != null && (string)item.GetType().GetField("szInfo").GetValue(item) == text);
		}

		// A user's click on a lobby button, at its path under the lobby prefab's GameMainUI, once it shows and the lobby's
		// set-up has registered the handler it sends its click to (a lobby shown again after another main screen registers
		// them a frame or more after it shows; a MainUIButtonEvent button sends its click to its own handler). False when the
		// button stays hidden or its handler unregistered.
		public static bool LobbyClick(string path)
		{
			Transform button = null;
			System.Collections.IDictionary handlers = (System.Collections.IDictionary)typeof(MonoToScript)
				.GetField("m_dicFunctions", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(MonoToScript.GetInstance());
			if (!FrameLoop.Run(() => (button = Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/" + path)) != null && button.gameObject.activeInHierarchy
				&& (button.GetComponent<MonoToScriptBase>() == null || handlers.Contains(button.GetComponent<MonoToScriptBase>().ScriptFunctionName)), 10f))
			{
				return false;
			}
			Press(button.gameObject);
			return true;
		}
	}
}
