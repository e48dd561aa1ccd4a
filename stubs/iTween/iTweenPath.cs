// Replacement for iTween's path component, written from the callers in src: a scene object names a path and holds
// its points; while it is enabled, GetPath finds those points by the name. An unknown name gives no points.
using System.Collections.Generic;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
	static readonly Dictionary<string, iTweenPath> sPaths = new Dictionary<string, iTweenPath>();

	public string pathName = "";
	public List<Vector3> nodes = new List<Vector3>();

	void OnEnable()
	{
		sPaths[pathName] = this;
	}

	void OnDisable()
	{
		iTweenPath path;
		if (sPaths.TryGetValue(pathName, out path) && path == this)
			sPaths.Remove(pathName);
	}

	public static Vector3[] GetPath(string requestedName)
	{
		iTweenPath path;
		if (requestedName != null && sPaths.TryGetValue(requestedName, out path))
			return path.nodes.ToArray();
		return new Vector3[0];
	}
}
