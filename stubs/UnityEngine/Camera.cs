// Part of the stand-in for the Unity engine: a camera; it keeps its settings and maps points with a plain
// pixel-per-unit projection, nothing is drawn.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		// The first enabled camera tagged "MainCamera".
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.s_All)
				{
					if (go.tag != "MainCamera" || !go.activeInHierarchy)
						continue;
					Camera cam = go.GetComponent<Camera>();
					if (cam != null && cam.enabled)
						return cam;
				}
				return null;
			}
		}

		public RenderTexture targetTexture { get; set; }

		public float fieldOfView { get; set; } = 60f;

		public void Render()
		{
		}

		public bool RenderToCubemap(Cubemap cubemap)
		{
			return false;
		}

		// Units per screen pixel: an orthographic camera of size 1 spans the screen height.
		float UnitsPerPixel
		{
			get { return 2f / Mathf.Max(1, Screen.height); }
		}

		// As in the engine, the view follows the camera's position and rotation only, not its scale.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float k = UnitsPerPixel;
			return new Vector3(local.x / k + Screen.width * 0.5f, local.y / k + Screen.height * 0.5f, local.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float k = UnitsPerPixel;
			return transform.position + transform.rotation * new Vector3((position.x - Screen.width * 0.5f) * k, (position.y - Screen.height * 0.5f) * k, position.z);
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 p = WorldToScreenPoint(position);
			return new Vector3(p.x / Mathf.Max(1, Screen.width), p.y / Mathf.Max(1, Screen.height), p.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 origin = ScreenToWorldPoint(new Vector3(position.x, position.y, 0.3f));
			return new Ray(origin, transform.rotation * Vector3.forward);
		}
	}
}
