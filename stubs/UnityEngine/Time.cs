// Part of the stand-in for the Unity engine: frame time, kept by FrameLoop.Step.
namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }

		public static float deltaTime { get; private set; }

		public static float unscaledDeltaTime { get; private set; }

		public static int frameCount { get; private set; }

		public static float timeScale { get; set; } = 1f;

		public static float maximumDeltaTime { get; set; } = 1f / 3f;

		public static float realtimeSinceStartup
		{
			get { return (float)FrameLoop.s_Clock.Elapsed.TotalSeconds; }
		}

		internal static void Advance(float realDelta)
		{
			frameCount++;
			unscaledDeltaTime = realDelta;
			deltaTime = realDelta * timeScale;
			time += deltaTime;
		}
	}
}
