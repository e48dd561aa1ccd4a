/*
 * Each frame in LateUpdate, advances every weapon trail through substeps of the clamped frame
 * time, clears trails whose time is not positive, then updates the rest once.
 */
using UnityEngine;

[AddComponentMenu("WeaponTrail/Weapon Trail Editor View")]
public class WeaponTrailEditorView : MonoBehaviour
{
	public WeaponTrail[] WeaponTrails;
	private float TrailDeltaT;
	private float AnimationIncrement;
	private static bool mCreateWeaponThread;

	private void Start()
	{
		if (!WeaponTrailEditorView.mCreateWeaponThread)
		{
			WeaponTrailEditorView.mCreateWeaponThread = true;
		}
	}

	private void LateUpdate()
	{
		this.ProcessWeaponTrails();
	}

	private void ProcessWeaponTrails()
	{
		if (this.WeaponTrails.Length >= 1)
		{
			// Frame time is capped at 0.066 seconds, which bounds the number of substeps; a zero
			// delta skips all work.
			this.TrailDeltaT = Mathf.Clamp(Time.deltaTime, 0f, 0.066f);
			if (this.TrailDeltaT > 0f)
			{
				float num = 0f;
				while (num < this.TrailDeltaT)
				{
					// If AnimationIncrement is not positive, one step covers the whole delta. With
					// delta 0.05 and increment 0.02, steps land at 0.02, 0.04 and 0.06, so the
					// last one overshoots the delta.
					num += (this.AnimationIncrement > 0f) ? this.AnimationIncrement : this.TrailDeltaT;
					for (int i = 0; i < this.WeaponTrails.Length; i++)
					{
						if (this.WeaponTrails[i].time > 0f)
						{
							// Time 10, delta 0.05 and num 0.02 give a step timestamp of 9.97.
							this.WeaponTrails[i].Itterate(Time.time - this.TrailDeltaT + num);
						}
						else
						{
							this.WeaponTrails[i].ClearTrail();
						}
					}
				}
				for (int i = 0; i < this.WeaponTrails.Length; i++)
				{
					if (this.WeaponTrails[i].time > 0f)
					{
						this.WeaponTrails[i].UpdateTrail(Time.time, this.TrailDeltaT);
					}
				}
			}
		}
	}
}
