using UnityEngine;

/// <summary>
/// A MonoBehaviour of which one instance lives for the whole run: the first use of instance makes
/// it on a new object kept across scene loads.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
	private static T s_Instance = null;

	public static T instance
	{
		get
		{
			if (s_Instance == null)
			{
				GameObject go = new GameObject(typeof(T).Name);
				Object.DontDestroyOnLoad(go);
				s_Instance = go.AddComponent<T>();
			}
			return s_Instance;
		}
	}
}
