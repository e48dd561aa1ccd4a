// Plain stand-in of Unity's Android player class (com.unity3d.player.UnityPlayer, reached through AndroidJavaClass):
// its currentActivity, the game's activity on the device, answers the memory figures the game asks it for with this
// machine's own (from /proc/meminfo). The activity's other calls do nothing.
using System.IO;

namespace com.unity3d.player
{
	public static class UnityPlayer
	{
		// The activity (the static field currentActivity): its static methods stand for the Java methods.
		public static class currentActivity
		{
			// Free memory in bytes (the memory available to a new program).
			public static long GetFreeMemory()
			{
				return MemInfo("MemAvailable:") * 1024;
			}

			// Total memory in kB.
			public static int GetTotalMemory()
			{
				return (int)MemInfo("MemTotal:");
			}

			static long MemInfo(string key)
			{
				foreach (string line in File.ReadAllLines("/proc/meminfo"))
					if (line.StartsWith(key))
						return long.Parse(line.Substring(key.Length).Trim().Split(' ')[0]);
				return 0;
			}
		}
	}
}
