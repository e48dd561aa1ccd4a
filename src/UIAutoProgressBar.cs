using UnityEngine;

/// <summary>
/// A bar that fills itself from empty to full once Play is called, showing the given text on its
/// label while it runs.
/// </summary>
public class UIAutoProgressBar : MonoBehaviour
{
	public UIFilledSprite bar;
	public UILabel label;
	public float duration = 1f;

	float mElapsed = -1f;

	public void Play(string text)
	{
		if (label != null) label.text = text;
		if (bar != null) bar.fillAmount = 0f;
		mElapsed = 0f;
		enabled = true;
	}

	void Update()
	{
		if (mElapsed < 0f) return;
		mElapsed += Time.deltaTime;
		float f = (duration > 0f) ? Mathf.Clamp01(mElapsed / duration) : 1f;
		if (bar != null) bar.fillAmount = f;
		if (f >= 1f) mElapsed = -1f;
	}
}
