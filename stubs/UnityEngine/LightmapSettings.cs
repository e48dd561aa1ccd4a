// Part of the stand-in for the Unity engine: the scene's lightmaps (state only).
namespace UnityEngine
{
	public static class LightmapSettings
	{
		static LightmapData[] s_Lightmaps = new LightmapData[0];

		// Unity hands out and takes a copy of the array.
		public static LightmapData[] lightmaps
		{
			get { return (LightmapData[])s_Lightmaps.Clone(); }
			set { s_Lightmaps = value == null ? new LightmapData[0] : (LightmapData[])value.Clone(); }
		}

		public static LightmapsMode lightmapsMode { get; set; }
	}

	public sealed class LightmapData
	{
		public Texture2D lightmapFar { get; set; }
	}

	public enum LightmapsMode { NonDirectional = 0, CombinedDirectional = 1, SeparateDirectional = 2 }
}
