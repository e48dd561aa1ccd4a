// Part of the stand-in for the Unity engine: scene render settings (state only).
namespace UnityEngine
{
	public static class RenderSettings
	{
		public static Color ambientLight { get; set; }
	}
}
