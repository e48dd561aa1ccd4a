/*
 * Samples the accelerometer's y value about once a second and raises shakePhoneEvent with the
 * change since the previous sample. The first sample is only stored, and a change of exactly 0
 * raises nothing.
 */
using UnityEngine;

public class ShakePhoneInput : MonoBehaviour {
	public delegate void BackShakeForce (float f);

	private float old_y;
	private float new_y;
	private float max_y;
	private float min_y;
	private float offset_y;
	private bool hasReading;

	public event BackShakeForce shakePhoneEvent;

	private float timer;
	private float time = 1.0f;
	private GameObject thisGo;

	void Awake ()
	{
		timer = time;
	}

	void Update ()
	{
		// Awake starts timer at time, so the first sample is taken on the first frame.
		timer += Time.deltaTime;
		if (timer <= time)
			return;

		CheckInput ();

		timer = 0;
	}

	public void ResetTimer ()
	{
	}

	void CheckInput ()
	{
		old_y = new_y;
		new_y = Input.acceleration.y;
		if (!hasReading) {
			hasReading = true;
			return;
		}
		offset_y = new_y - old_y;

		if (offset_y == 0)
			return;

		if (CommonDefines.IsDevVersion ()) {
			ClientLog.Instance.LogEx ("shakeforce.y:::" + offset_y.ToString ());
		}

		if (shakePhoneEvent != null) {
			shakePhoneEvent (offset_y);
		}
	}
}
