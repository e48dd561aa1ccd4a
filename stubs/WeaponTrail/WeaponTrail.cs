// Replacement for the weapon-trail component, written from the callers in src: it records where its object has been
// over the last `time` seconds (the trail's points); drawing the trail is nothing.
using System.Collections.Generic;
using UnityEngine;

public class WeaponTrail : MonoBehaviour
{
	/// <summary>How long a point stays on the trail, in seconds (0: no trail).</summary>
	public float time = 0.3f;

	struct Point
	{
		public float time;
		public Vector3 position;
	}

	List<Point> mPoints = new List<Point>();

	/// <summary>Adds the object's current position to the trail as of the given time.</summary>
	public void Itterate(float itterateTime)
	{
		Point p = new Point();
		p.time = itterateTime;
		p.position = transform.position;
		mPoints.Add(p);
	}

	/// <summary>Drops the points older than `time` at currentTime.</summary>
	public void UpdateTrail(float currentTime, float deltaTime)
	{
		mPoints.RemoveAll(p => currentTime - p.time > time);
	}

	public void ClearTrail()
	{
		mPoints.Clear();
	}
}
