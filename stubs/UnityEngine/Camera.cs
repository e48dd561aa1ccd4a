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

		public bool orthographic { get; set; }

		public float orthographicSize { get; set; } = 1f;

		public float fieldOfView { get; set; } = 60f;

		public float nearClipPlane { get; set; } = 0.3f;

		public float farClipPlane { get; set; } = 1000f;

		public float depth { get; set; }

		public int cullingMask { get; set; } = -1;

		public Color backgroundColor { get; set; }

		public void Render()
		{
		}

		public bool RenderToCubemap(Cubemap cubemap)
		{
			return false;
		}

		// Units per screen pixel: the orthographic size spans half the screen height.
		float UnitsPerPixel
		{
			get { return 2f * orthographicSize / Mathf.Max(1, Screen.height); }
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = transform.InverseTransformPoint(position);
			float k = UnitsPerPixel;
			return new Vector3(local.x / k + Screen.width * 0.5f, local.y / k + Screen.height * 0.5f, local.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float k = UnitsPerPixel;
			return transform.TransformPoint(new Vector3((position.x - Screen.width * 0.5f) * k, (position.y - Screen.height * 0.5f) * k, position.z));
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 origin = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			return new Ray(origin, transform.rotation * Vector3.forward);
		}
	}
}
