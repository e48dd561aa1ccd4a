// Replacement for NGUI's SpringPosition (with the game's OnTargetChanged), written from the callers in src: it moves
// the object's local position towards a target a bit every frame, reporting each step and the arrival.
using UnityEngine;

public class SpringPosition : MonoBehaviour
{
	public delegate void OnFinished(SpringPosition spring);
	public delegate void OnTargetChanged(Transform trans);

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;
	public OnTargetChanged onTargetChanged;

	void Update()
	{
		Vector3 pos = transform.localPosition;
		float t = 1f - (float)System.Math.Exp(-strength * Time.deltaTime);
		pos = pos + (target - pos) * t;
		bool done = (target - pos).magnitude < 0.01f;
		if (done) pos = target;
		transform.localPosition = pos;
		if (onTargetChanged != null) onTargetChanged(transform);
		if (done)
		{
			enabled = false;
			if (onFinished != null) onFinished(this);
		}
	}

	public static SpringPosition Begin(GameObject go, Vector3 pos, float strength, OnTargetChanged changed, OnFinished finished)
	{
		SpringPosition sp = go.GetComponent<SpringPosition>();
		if (sp == null) sp = go.AddComponent<SpringPosition>();
		sp.target = pos;
		sp.strength = strength;
		sp.onTargetChanged = changed;
		sp.onFinished = finished;
		sp.enabled = true;
		return sp;
	}
}
