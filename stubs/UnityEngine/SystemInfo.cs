// Part of the stand-in for the Unity engine: facts about the device.
namespace UnityEngine
{
	public static class SystemInfo
	{
		public static string deviceName
		{
			get { return System.Environment.MachineName; }
		}
	}
}
