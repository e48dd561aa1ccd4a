// Replacement for NGUI's SpringPanel, written from the callers in src: it moves a panel towards a target position a
// bit every frame (shifting the clip region the other way, as a drag does) and reports when it gets there.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	UIPanel mPanel;
	UIDraggablePanel mDrag;

	void Start()
	{
		mPanel = GetComponent<UIPanel>();
		mDrag = GetComponent<UIDraggablePanel>();
	}

	void Update()
	{
		float delta = Time.deltaTime;
		Vector3 before = transform.localPosition;
		float t = 1f - (float)System.Math.Exp(-strength * delta);
		Vector3 after = before + (target - before) * t;
		bool done = false;
		if ((target - after).magnitude < 0.01f)
		{
			after = target;
			done = true;
		}
		Vector3 offset = after - before;
		if (mDrag != null)
		{
			mDrag.Move(offset);
		}
		else
		{
			transform.localPosition = after;
			if (mPanel != null)
			{
				Vector4 cr = mPanel.clipRange;
				cr.x -= offset.x;
				cr.y -= offset.y;
				mPanel.clipRange = cr;
			}
		}
		if (done)
		{
			enabled = false;
			if (onFinished != null) onFinished();
		}
	}

	/// <summary>Starts (or retargets) the spring on go.</summary>
	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength, OnFinished finished = null)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = finished;
		sp.enabled = true;
		return sp;
	}
}
