// Replacement for NGUI's UIFilledSprite, written from the callers in src: a UISprite shown filled to fillAmount (0..1).
using UnityEngine;

public class UIFilledSprite : UISprite
{
	float mFillAmount = 1f;

	public float fillAmount
	{
		get { return mFillAmount; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (mFillAmount != v) { mFillAmount = v; MarkAsChanged(); }
		}
	}
}
