// Part of the stand-in for the Unity engine: the screen size (the host may set it).
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; set; } = 1280;

		public static int height { get; set; } = 720;
	}
}
