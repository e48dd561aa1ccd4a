// Part of the stand-in for the Unity engine: physics queries. A ray hits the enabled colliders of active objects on the
// layers of its mask, each as the box of its bounds (a collider without size, such as CharacterController's, is not
// hit, nor, as in Unity, one the ray starts in).
namespace UnityEngine
{
	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray, out hitInfo, float.PositiveInfinity, -1);
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			return Raycast(ray, out hitInfo, maxDistance, -1);
		}

		// The nearest hit within the distance: where the ray enters the first box it meets.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = default(RaycastHit);
			float nearest = maxDistance;
			foreach (GameObject go in GameObject.s_All.ToArray())
			{
				if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0)
					continue;
				foreach (Collider c in go.GetComponents<Collider>())
				{
					float distance;
					if (c.enabled && Enter(c.bounds, ray, out distance) && distance <= nearest)
					{
						nearest = distance;
						hitInfo = new RaycastHit { point = ray.origin + ray.direction * distance, collider = c };
					}
				}
			}
			return hitInfo.collider != null;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance)
		{
			RaycastHit hitInfo;
			return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, -1);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask);
		}

		// The slab test: the distance along the ray at which it enters the box on all three axes (none when it starts in it).
		static bool Enter(Bounds box, Ray ray, out float distance)
		{
			float near = 0f, far = float.PositiveInfinity;
			distance = 0f;
			if (box.size == Vector3.zero)
				return false;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] min = { box.min.x, box.min.y, box.min.z }, max = { box.max.x, box.max.y, box.max.z };
			for (int axis = 0; axis < 3; axis++)
			{
				if (Mathf.Abs(d[axis]) < 1e-6f)
				{
					if (o[axis] < min[axis] || o[axis] > max[axis])
						return false;
					continue;
				}
				float t1 = (min[axis] - o[axis]) / d[axis], t2 = (max[axis] - o[axis]) / d[axis];
				near = Mathf.Max(near, Mathf.Min(t1, t2));
				far = Mathf.Min(far, Mathf.Max(t1, t2));
				if (near > far)
					return false;
			}
			distance = near;
			return near > 0f;
		}
	}
}
