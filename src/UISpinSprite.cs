using UnityEngine;

/// <summary>
/// A digit sprite that spins through the digits for a while when played and stops on the digit it
/// was given (the lucky cat's money counter).
/// </summary>
public class UISpinSprite : MonoBehaviour
{
	public UISprite sprite;
	public string spritePrefix = "";
	public float spinTime = 1f;
	public float frameTime = 0.05f;

	bool mPlaying = false;
	string mTarget;
	float mElapsed;
	float mNextFrame;
	int mDigit;

	public bool IsPlaying { get { return mPlaying; } }

	public void Play(string value)
	{
		if (sprite == null) sprite = GetComponent<UISprite>();
		mTarget = value;
		mElapsed = 0f;
		mNextFrame = 0f;
		mPlaying = true;
		enabled = true;
	}

	void Update()
	{
		if (!mPlaying) return;
		mElapsed += Time.deltaTime;
		if (mElapsed >= spinTime)
		{
			mPlaying = false;
			if (sprite != null) sprite.spriteName = spritePrefix + mTarget;
			return;
		}
		if (mElapsed >= mNextFrame)
		{
			mNextFrame = mElapsed + frameTime;
			mDigit = (mDigit + 1) % 10;
			if (sprite != null) sprite.spriteName = spritePrefix + mDigit;
		}
	}
}
