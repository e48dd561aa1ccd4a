// Replacement for the NcEffect (FXMaker) NcAttachPrefab component, written from the callers in src: it keeps the
// prefab it attaches and the hue/saturation/brightness shift given to it; drawing is nothing.
using UnityEngine;

public class NcAttachPrefab : MonoBehaviour
{
	public GameObject m_AttachPrefab;

	float mHue;
	float mSaturation;
	float mBrightness;

	public void SetHSBValue(float hue, float saturation, float brightness)
	{
		mHue = hue;
		mSaturation = saturation;
		mBrightness = brightness;
	}
}
