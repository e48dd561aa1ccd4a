// Part of the stand-in for the Unity engine: the application, its paths (all under one root folder that
// the host names through Application.rootFolder, or the UNITY_STANDIN_ROOT environment variable) and its
// platform (the host may set it).
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		static string s_Root;

		// The folder that holds Data (dataPath), Data/StreamingAssets, Persistent and Cache.
		public static string rootFolder
		{
			get
			{
				if (s_Root == null)
				{
					string env = Environment.GetEnvironmentVariable("UNITY_STANDIN_ROOT");
					s_Root = Path.GetFullPath(string.IsNullOrEmpty(env) ? Path.Combine(Directory.GetCurrentDirectory(), "standin") : env);
				}
				return s_Root;
			}
			set { s_Root = value == null ? null : Path.GetFullPath(value); }
		}

		static string Folder(string sub)
		{
			string path = Path.Combine(rootFolder, sub);
			Directory.CreateDirectory(path);
			return path.Replace('\\', '/');
		}

		public static string dataPath { get { return Folder("Data"); } }
		public static string streamingAssetsPath { get { return Folder("Data/StreamingAssets"); } }
		public static string persistentDataPath { get { return Folder("Persistent"); } }
		public static string temporaryCachePath { get { return Folder("Cache"); } }

		public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsPlayer;

		public static bool isEditor
		{
			get { return platform == RuntimePlatform.WindowsEditor || platform == RuntimePlatform.OSXEditor; }
		}

		public static bool isWebPlayer
		{
			get { return platform == RuntimePlatform.WindowsWebPlayer || platform == RuntimePlatform.OSXWebPlayer; }
		}

		public static bool isPlaying
		{
			get { return true; }
		}

		public static int targetFrameRate { get; set; } = -1;

		// No network outside this machine: the stand-in reports a local area network.
		public static NetworkReachability internetReachability
		{
			get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
		}

		public static void LoadLevel(string name)
		{
			Debug.Log("LoadLevel: " + name);
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL: " + url);
		}

		public static void Quit()
		{
			FrameLoop.Quit();
		}

		public static AsyncOperation RequestUserAuthorization(UserAuthorization mode)
		{
			return new AsyncOperation { isDone = true };
		}

		// The stand-in has no microphone or camera to grant.
		public static bool HasUserAuthorization(UserAuthorization mode)
		{
			return false;
		}
	}
}
