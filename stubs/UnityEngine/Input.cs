// Part of the stand-in for the Unity engine: input. There is no device; the host may feed the state.
namespace UnityEngine
{
	public static class Input
	{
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
			return false;
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return false;
		}

		public static bool GetMouseButtonDown(int button)
		{
			return false;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return false;
		}
	}
}
