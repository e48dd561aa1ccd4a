// Part of the stand-in for the Unity engine: the built-in resources; there is nothing to unload.
namespace UnityEngine
{
	public static class Resources
	{
		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation { isDone = true };
		}
	}
}
