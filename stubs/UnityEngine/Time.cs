// Part of the stand-in for the Unity engine: frame time, kept by FrameLoop.Step.
namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }

		public static float deltaTime { get; private set; }

		public static int frameCount { get; private set; }

		public static float timeScale { get; set; } = 1f;

		internal const float maximumDeltaTime = 1f / 3f;

		public static float realtimeSinceStartup
		{
			get { return (float)FrameLoop.s_Clock.Elapsed.TotalSeconds; }
		}

		internal static void Advance(float realDelta)
		{
			frameCount++;
			deltaTime = realDelta * timeScale;
			time += deltaTime;
		}
	}
}
