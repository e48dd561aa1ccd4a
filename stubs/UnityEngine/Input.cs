// Part of the stand-in for the Unity engine: input. There is no device; the host may feed the state: touches, the
// mouse, and keys through SetKey (a key that went down or up between two frames reads as GetKeyDown or GetKeyUp during
// the next frame, as Unity reports a key event in the frame after it).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		static HashSet<KeyCode> s_Down = new HashSet<KeyCode>(), s_Up = new HashSet<KeyCode>();
		static HashSet<KeyCode> s_NextDown = new HashSet<KeyCode>(), s_NextUp = new HashSet<KeyCode>();
		static HashSet<int> s_MouseDown = new HashSet<int>(), s_MouseUp = new HashSet<int>();
		static HashSet<int> s_NextMouseDown = new HashSet<int>(), s_NextMouseUp = new HashSet<int>();

		// The host's key event: the key went down (true) or up (false).
		public static void SetKey(KeyCode key, bool down)
		{
			(down ? s_NextDown : s_NextUp).Add(key);
		}

		// The host's mouse button event, read in the next frame as keys are (at mousePosition as it is then).
		public static void SetMouseButton(int button, bool down)
		{
			(down ? s_NextMouseDown : s_NextMouseUp).Add(button);
		}

		// Called by the frame loop at a frame's start: the key events since the last frame become this frame's.
		internal static void NextFrame()
		{
			s_Down = s_NextDown;
			s_Up = s_NextUp;
			s_NextDown = new HashSet<KeyCode>();
			s_NextUp = new HashSet<KeyCode>();
			s_MouseDown = s_NextMouseDown;
			s_MouseUp = s_NextMouseUp;
			s_NextMouseDown = new HashSet<int>();
			s_NextMouseUp = new HashSet<int>();
		}

		public static Vector3 mousePosition { get; set; }

		public static Vector3 acceleration { get; set; }

		public static Touch[] touches { get; set; } = new Touch[0];

		public static int touchCount
		{
			get { return touches.Length; }
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool anyKey
		{
			get { return false; }
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return s_Down.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return s_Up.Contains(key);
		}

		public static bool GetMouseButtonDown(int button)
		{
			return s_MouseDown.Contains(button);
		}

		public static bool GetMouseButtonUp(int button)
		{
			return s_MouseUp.Contains(button);
		}
	}
}
