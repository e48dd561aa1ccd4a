// The engine's part of the start (stand-in for Unity loading the main scene): creates the scene's objects at
// the paths the game looks up, with their components, points the game's bootstrap setting at the stand-in
// server, and runs the stand-in engine's frames until the program quits (or for the seconds given).
// Usage: Host <server url, http://127.0.0.1:port/> <root folder> [seconds]
using System;
using UnityEngine;

public static class Program
{
	// Path from the scene root, then the components Unity would find on that object.
	static readonly object[][] Scene =
	{
		new object[] { "CommonScript/GameLogic", typeof(MainLoopScript), typeof(ClientDataLoader), typeof(PlatformControl), typeof(UserPicUploaderTools), typeof(LoadModel2TexEvent) },
		new object[] { "CommonScript/ClientNetwork", typeof(ClientNetwork), typeof(ClientLogin) },
		new object[] { "CommonScript/SoundPlay/MusicPlayer", typeof(AudioSource) },
		new object[] { "CommonScript/Chat", typeof(SoundRecord) },
		new object[] { "CommonScript/Notification" },
		new object[] { "CommonScript/ModelColorCamera", typeof(Camera) },
		new object[] { "CommonScript/CameraGroup/CameraParent" },
		new object[] { "CommonScript/CameraGroup/CameraParent2" },
		new object[] { "CommonScript/CameraGroup/TargetParent" },
		new object[] { "CommonScript/CameraGroup/TargetParent2" },
		new object[] { "UI Root (2D)", typeof(UIRoot), typeof(UIAutoAlignRoot) },
		new object[] { "UI Root (2D)/UICamera", typeof(Camera), typeof(UICamera) },
		new object[] { "UI Root (2D)/UICamera3D", typeof(Camera) },
		new object[] { "UI Root (2D)/UICamera/Anchor/UIRootPanel", typeof(UIPanel) },
		new object[] { "UI Root (2D)/UICamera/Anchor/UIRootPanel/UISetting_UIPKG", typeof(GlobalUIParams) },
		new object[] { "UI Root (2D)/UICamera/Anchor/UIRootPanel/MusicUIParticleRoot", typeof(UIParams) },
		new object[] { "UI Root (2D)/UICamera/Anchor/UIRootPanel/MusicPlayUIRoot" },
		new object[] { "UI Root (2D)/UICamera/Anchor/UIRootPanel/Logo", typeof(LogoLogic) },
		new object[] { "PlayerMoveGroup", typeof(EasyJoystick), typeof(EasyTouch), typeof(VirtualScreen) },
		new object[] { "CameraAxis", typeof(CameraFollow), typeof(CameraTouchRotation) },
		new object[] { "CameraAxis/MainCamera", typeof(Camera), typeof(CameraTwoFingerScale) },
	};

	public static int Main(string[] args)
	{
		if (args.Length < 2)
		{
			Console.WriteLine("usage: Host <server url, http://127.0.0.1:port/> <root folder> [seconds]");
			return 2;
		}
		Application.rootFolder = args[1];
		ConfigUpdate.Instance.VersionTxtURL = args[0];
		LoadScene();
		FrameLoop.Run(null, args.Length > 2 ? float.Parse(args[2]) : float.MaxValue);
		FrameLoop.Quit();
		return 0;
	}

	// All objects first, then the components in scene order, as Unity wakes a loaded scene.
	public static void LoadScene()
	{
		GameObject[] objects = new GameObject[Scene.Length];
		for (int i = 0; i < Scene.Length; i++)
		{
			objects[i] = Create((string)Scene[i][0]);
		}
		for (int i = 0; i < Scene.Length; i++)
		{
			for (int c = 1; c < Scene[i].Length; c++)
			{
				objects[i].AddComponent((Type)Scene[i][c]);
			}
		}
		for (int i = 0; i < 10; i++)
		{
			Create("CommonScript/SoundPlay/SoundPlayer" + i).AddComponent<AudioSource>();
		}
		// The Logo's notice panel (LogoLogic's UpdateNotice and its scale animation mainUIAnim, played when it opens)
		// and the panel's close button.
		GameObject notice = Create("UI Root (2D)/UICamera/Anchor/UIRootPanel/Logo/UpdateNotice");
		UIAnimation scale = notice.AddComponent<UIAnimation>();
		scale.Style = UIAnimation.UIAnimationStyle.Scale;
		scale.PlayOnEnable = true;
		scale.fromParam = new Vector3(0.8f, 0.8f, 1f);
		scale.toParam = Vector3.one;
		scale.Duration = 0.3f;
		notice.AddComponent<UIProgramData>().ExportData = new UIExportData[]
		{
			new UIExportData { VariableName = "UpdateNotice" },
			new UIExportData { VariableName = "mainUIAnim", UIComponent = scale },
		};
		GameObject close = Create("UI Root (2D)/UICamera/Anchor/UIRootPanel/Logo/UpdateNotice/CloseBtn");
		close.AddComponent<UIButtonMessage>().functionName = "NGUICallNoParam";
		close.AddComponent<MonoToScriptBase>().ScriptFunctionName = "Logo_CloseNotice";
		// Beside it the no-Wi-Fi update panel (LogoLogic.ShowNoWifiUpdate, shown when a resource download starts off
		// Wi-Fi) with its accept and quit buttons (LogoUIEvent).
		Create("UI Root (2D)/UICamera/Anchor/UIRootPanel/Logo/UpdateNoWIFI").AddComponent<UIProgramData>().ExportData = new UIExportData[]
		{
			new UIExportData { VariableName = "UpdateNoWIFI" },
		};
		foreach (string[] button in new string[][] { new[] { "AcceptBtn", "OnAcceptUpdate" }, new[] { "QuitBtn", "OnQuitGame" } })
		{
			GameObject go = Create("UI Root (2D)/UICamera/Anchor/UIRootPanel/Logo/UpdateNoWIFI/" + button[0]);
			go.AddComponent<LogoUIEvent>();
			go.AddComponent<UIButtonMessage>().functionName = button[1];
		}
		// The scene's main camera, which Camera.main finds by its tag, behind the stage's origin and facing it.
		GameObject camera = GameObject.Find("/CameraAxis/MainCamera");
		camera.tag = "MainCamera";
		camera.transform.localPosition = new Vector3(0f, 1f, -10f);
	}

	static GameObject Create(string path)
	{
		GameObject go = GameObject.Find("/" + path);
		if (go != null)
		{
			return go;
		}
		int slash = path.LastIndexOf('/');
		go = new GameObject(path.Substring(slash + 1));
		if (slash > 0)
		{
			go.transform.parent = Create(path.Substring(0, slash)).transform;
		}
		return go;
	}
}
