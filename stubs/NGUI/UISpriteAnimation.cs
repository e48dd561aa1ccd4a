// Replacement for NGUI's UISpriteAnimation (with the game's finished callback), written from the callers in src: it
// steps the UISprite on its object through the atlas sprites whose names start with namePrefix, framesPerSecond a
// second, once or looping.
using System.Collections.Generic;
using UnityEngine;

public class UISpriteAnimation : MonoBehaviour
{
	public delegate void PlayFinishCallBack();

	public int framesPerSecond = 30;
	public string namePrefix = string.Empty;
	public bool loop = true;
	public bool isMakePixelPerfect = true;
	public PlayFinishCallBack callback;

	UISprite mSprite;
	List<string> mSpriteNames = new List<string>();
	string mBuiltPrefix;
	float mDelta = 0f;
	int mIndex = 0;

	void Start()
	{
		mSprite = GetComponent<UISprite>();
		RebuildSpriteList();
	}

	void RebuildSpriteList()
	{
		mSpriteNames.Clear();
		mBuiltPrefix = namePrefix;
		if (mSprite == null) mSprite = GetComponent<UISprite>();
		if (mSprite == null || mSprite.atlas == null) return;
		foreach (UIAtlas.Sprite sp in mSprite.atlas.spriteList)
			if (sp != null && (string.IsNullOrEmpty(namePrefix) || sp.name.StartsWith(namePrefix, System.StringComparison.Ordinal)))
				mSpriteNames.Add(sp.name);
		mSpriteNames.Sort(string.CompareOrdinal);
	}

	void Update()
	{
		if (mBuiltPrefix != namePrefix || mSpriteNames.Count == 0) RebuildSpriteList();
		if (mSpriteNames.Count < 2 || framesPerSecond <= 0 || mSprite == null) return;
		mDelta += Time.deltaTime;
		float rate = 1f / framesPerSecond;
		if (mDelta < rate) return;
		mDelta = rate > 0f ? mDelta - rate : 0f;
		if (++mIndex >= mSpriteNames.Count)
		{
			mIndex = 0;
			if (!loop)
			{
				enabled = false;
				if (callback != null) callback();
				return;
			}
		}
		mSprite.spriteName = mSpriteNames[mIndex];
		if (isMakePixelPerfect) mSprite.MakePixelPerfect();
	}

	/// <summary>Back to the first frame, running again.</summary>
	public void Reset()
	{
		mIndex = 0;
		mDelta = 0f;
		enabled = true;
		if (mSprite != null && mSpriteNames.Count > 0)
		{
			mSprite.spriteName = mSpriteNames[0];
			if (isMakePixelPerfect) mSprite.MakePixelPerfect();
		}
	}
}
