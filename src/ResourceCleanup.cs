/*
 * Defers unloading unused Unity assets and running a garbage collection until no asset is loading:
 * RequireUnloadUnusedAssets sets a flag, and Update does the work once the loader is idle.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

public class ResourceCleanup
{
	private static ResourceCleanup s_Instance;
	private bool m_NeedCleanup;

	public static ResourceCleanup GetInstance()
	{
		if (s_Instance == null)
			s_Instance = new ResourceCleanup();
		return s_Instance;
	}


	public void Update()
	{
		if (m_NeedCleanup)
		{
			// The request stays pending while any asset loads, and is retried on the next Update.
			if (AssetLoader.GetInstance().HasLoadingAsset())
				return;

			// Cleared first, so several requests made before a cleanup cause only one unload.
			m_NeedCleanup = false;
			Resources.UnloadUnusedAssets();
			GC.Collect();
		}
	}

	public void RequireUnloadUnusedAssets()
	{
		m_NeedCleanup = true;
	}
}
