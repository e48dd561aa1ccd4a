// Part of the stand-in for the Unity engine: random numbers.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random s_Random = new System.Random();

		public static float value
		{
			get { return (float)s_Random.NextDouble(); }
		}

		// A float between min and max, both included.
		public static float Range(float min, float max)
		{
			return min + (float)s_Random.NextDouble() * (max - min);
		}

		// An int from min up to max, max excluded; min when the range is empty.
		public static int Range(int min, int max)
		{
			return max > min ? s_Random.Next(min, max) : min;
		}

		public static float RandomRange(float min, float max)
		{
			return Range(min, max);
		}

		public static int RandomRange(int min, int max)
		{
			return Range(min, max);
		}
	}
}
