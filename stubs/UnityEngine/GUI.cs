// Part of the stand-in for the Unity engine: the immediate-mode GUI; nothing is drawn and no button is pressed.
namespace UnityEngine
{
	public static class GUI
	{
		public static void Label(Rect position, string text) { }
		public static void Label(Rect position, string text, GUIStyle style) { }
		public static void DrawTexture(Rect position, Texture image) { }

		/// <summary>
		/// Always false here, unlike Unity, where it returns true during the event in which the
		/// button is clicked.
		/// </summary>
		public static bool Button(Rect position, string text)
		{
			return false;
		}
	}

	public static class GUILayout
	{
		public static GUILayoutOption Width(float width)
		{
			return new GUILayoutOption();
		}
	}

	public sealed class GUILayoutOption
	{
	}

	public class GUIStyle
	{
		public GUIStyleState normal { get; set; } = new GUIStyleState();

		public int fontSize { get; set; }
	}

	public class GUIStyleState
	{
		public Color textColor { get; set; }
	}

	public static class Gizmos
	{
		public static Color color { get; set; }
	}

	public sealed class Event
	{
		static readonly Event s_Current = new Event();

		public static Event current
		{
			get { return s_Current; }
		}

		public EventType type { get; set; } = EventType.Repaint;
	}
}
