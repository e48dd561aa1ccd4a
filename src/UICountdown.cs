/*
 * Shows a countdown on a label. Play sets the range and timing, Update steps the number once per
 * interval after any delay, and Break stops it and deactivates the object.
 */
using UnityEngine;

/// <summary>
/// Counts a number on its label down (or up) one step every interval, after a delay; it can be
/// paused and broken off.
/// </summary>
public class UICountdown : MonoBehaviour
{
	public UILabel label;

	int mCount;
	int mCurrent;
	float mDelay;
	float mInterval = 1f;
	bool mAscending;
	bool mRunning;
	bool mPaused;
	float mTimer;

	public void Play(int count)
	{
		Play(count, 0f, 1f, false);
	}

	public void Play(int count, float delay, float speed, bool ascending)
	{
		if (label == null) label = GetComponent<UILabel>();
		mCount = count;
		mAscending = ascending;
		// Descending runs from count to 0; ascending runs from 0 to count.
		mCurrent = ascending ? 0 : count;
		mDelay = delay;
		// A speed of 2 gives an interval of 0.5 seconds; a speed of zero or below falls back to 1
		// second.
		mInterval = (speed > 0f) ? 1f / speed : 1f;
		mTimer = 0f;
		mPaused = false;
		mRunning = true;
		enabled = true;
		gameObject.SetActive(true);
		if (delay <= 0f) ShowCurrent();
	}

	public void Pause(bool pause)
	{
		mPaused = pause;
	}

	public void Break()
	{
		mRunning = false;
		gameObject.SetActive(false);
	}

	void ShowCurrent()
	{
		if (label != null) label.text = mCurrent.ToString();
	}

	void Update()
	{
		if (!mRunning || mPaused) return;
		float dt = Time.deltaTime;
		if (mDelay > 0f)
		{
			mDelay -= dt;
			if (mDelay <= 0f) ShowCurrent();
			return;
		}
		mTimer += dt;
		if (mTimer < mInterval) return;
		// Subtracting instead of zeroing keeps the leftover time, so a long frame does not slow
		// the pace.
		mTimer -= mInterval;
		// The end value stays shown for one more interval before Break. For example, count 3 shows
		// 3, 2, 1, 0 and then hides.
		if (mAscending ? mCurrent >= mCount : mCurrent <= 0)
		{
			Break();
			return;
		}
		mCurrent += mAscending ? 1 : -1;
		ShowCurrent();
	}
}
