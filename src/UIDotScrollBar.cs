/*
 * Draws a row or column of dot sprites, one per page, with a foreground sprite marking the
 * selected dot. Each dot is a clone of the background sprite, which itself stays hidden as a
 * template. Property setters change the serialized fields and set a dirty flag. Setters that
 * change the dot count or spacing also rebuild the dot list at once. Update then calls
 * ForceUpdate, which lays the dots out centred on the axis and moves the foreground onto the dot
 * at scrollValue.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("NGUI/Interaction/Dot Scroll Bar")]
[ExecuteInEditMode]
public class UIDotScrollBar : MonoBehaviour
{
	public enum Direction
	{
		Horizontal,
		Vertical,
	}

	/// <summary>
	/// Raised by the scrollValue, barSize and dotPadding setters, and only when the new value
	/// differs from the old one.
	/// </summary>
	public delegate void OnScrollBarChange (UIDotScrollBar sb);

	/// <summary>
	/// Template sprite that every dot is cloned from. ForceUpdate and the alpha setter keep it
	/// deactivated.
	/// </summary>
	[HideInInspector][SerializeField] UISprite mBG;
	[HideInInspector][SerializeField] UISprite mFG;
	[HideInInspector][SerializeField] Direction mDir;
	/// <summary>
	/// Index of the highlighted dot. It may be out of range until ForceUpdate clamps it to
	/// 0..barSize-1.
	/// </summary>
	[HideInInspector][SerializeField] int mScroll;
	/// <summary>
	/// Number of dots, which RebuildDots matches against mListDots.Count.
	/// </summary>
	[HideInInspector][SerializeField] int mSize;
	/// <summary>
	/// Distance between neighbouring dot centres along the chosen axis.
	/// </summary>
	[HideInInspector][SerializeField] int mPadding;
	[HideInInspector][SerializeField] List<UISprite> mListDots;
	/// <summary>
	/// Not serialized. The setters set it, and ForceUpdate clears it on the next Update.
	/// </summary>
	bool mIsDirty = false;

    public OnScrollBarChange onChange;

  public UISprite background
  {
    get { return mBG; }
    set
    {
      // Existing dots, cloned from the previous sprite, are kept. Only dots added by RebuildDots
      // come from the new template.
      if (mBG != value)
      {
        mBG = value;
        mIsDirty = true;
        RebuildDots();
      }
    }
  }

	public UISprite foreground
    {
		get { return mFG; }
		set
		{
            if (mFG != value) {
                mFG = value;
                mIsDirty = true;
            }
        }
	}

	public Direction direction
	{
		get { return mDir; }
		set
		{
            if (mDir != value) {
                mDir = value;
                mIsDirty = true;
            }
		}
	}

	public int scrollValue
	{
		get { return mScroll; }
		set
		{
			// No clamping happens here, so onChange can see an out-of-range index. ForceUpdate
			// clamps it later without raising onChange.
			if (mScroll != value) 
			{
				mScroll = value;
				mIsDirty = true;

                if(onChange != null) 
                {
                    onChange(this);
                }
			}
		}
	}

    public int barSize
	{
		get { return mSize; }
		set
		{
            if (mSize != value) {
                mSize = value;
                mIsDirty = true;

                // The dot count is corrected immediately, but dot positions wait for the next
                // Update.
                RebuildDots();

                if(onChange != null) 
                {
                    onChange(this);
                }
            }
        }
	}

	public int dotPadding
	{
		get { return mPadding; }
		set
        {
            if (mPadding != value) {
                mPadding = value;
                mIsDirty = true;

                RebuildDots();

                if (onChange != null) {
                    onChange(this);
                }
            }
        }
	}

	public float alpha
    {
        get
        {
            // The getter reads the foreground first, then the background, and returns 0 when
            // neither is set.
            if (mFG != null) return mFG.alpha;
            if (mBG != null) return mBG.alpha;
            return 0f;
        }
        set
        {
            // With zero dots both sprites are hidden and the dots' alpha is left unchanged.
            if (0 == barSize)
            {
                if (null != mFG)
                {
                    mFG.gameObject.SetActive(false);
                }

                if (null != mBG)
                {
                    mBG.gameObject.SetActive(false);
                }

                return;
            }

            if(mFG != null)
            {
                mFG.alpha = value;
                // A sprite whose alpha is at or below 0.001 is deactivated rather than drawn
                // invisibly.
                mFG.gameObject.SetActive(mFG.alpha > 0.001f);
            }

            // The background is only a template, so it stays hidden whatever alpha is set.
            if(mBG != null)
            {
                mBG.gameObject.SetActive(false);
            }

            if(mListDots.Count > 0)
            {
                foreach(UISprite goDot in mListDots)
                {
                    if (null == goDot) continue;
                    goDot.alpha = value;
                    goDot.gameObject.SetActive(goDot.alpha > 0.001f);
                }
            }
        }
    }

    void OnScrollEnd(int nIndex)
    {
        // Going through the setter raises onChange and marks the layout dirty.
        scrollValue = nIndex;
    }

    void Start()
    {
        // Dots must exist before ForceUpdate positions them.
        RebuildDots();
        ForceUpdate();
    }

    void Update()
    {
        if (mIsDirty) ForceUpdate();
    }

	public void ForceUpdate()
	{
		mIsDirty = false;

        // The template is hidden even when the foreground is missing or barSize is 0.
        if(null != mBG)
        {
            mBG.gameObject.SetActive(false);
        }

        if (null == mBG)
        {
            return;
        }
        else if (mFG != null && barSize > 0)
        {
            mFG.gameObject.SetActive(true);
            // Example: barSize 5 and mScroll 7 gives 4. The field is written directly, so onChange
            // is not raised.
            mScroll = Mathf.Clamp(mScroll, 0, barSize - 1);

            Vector3 v3;

            if (mDir == Direction.Horizontal)
            {
                int nTotal = mListDots.Count;
                // Dots are centred on 0. Example: 3 dots with padding 20 give a span of 40, a
                // start of -20 and positions -20, 0 and 20.
                int nDistance = (nTotal - 1) * dotPadding;

                v3 = new Vector3(0f, 0f, 0f);
                float fStartPiont = v3.x - nDistance / 2f;

                for (int i = 0; i < nTotal; i++)
                {
                    UISprite goDot = mListDots[i];
                    if (null == goDot) continue;

                    goDot.pivot = UIWidget.Pivot.Center;

                    // The coordinate off the layout axis comes from the template's local position.
                    // The layout axis is computed around 0, not around the template.
                    v3 = mBG.cachedTransform.localPosition;
                    v3.x = fStartPiont + i * dotPadding;
                    
                    goDot.cachedTransform.localPosition = v3;
                    goDot.gameObject.SetActive(true);
                    // MakePixelPerfect runs only when the coordinate has a fractional part.
                    // Example: 2 dots with padding 15 sit at -7.5 and 7.5.
                    if (Mathf.Ceil(v3.x) * 1000 - v3.x * 1000 != 0 || Mathf.Ceil(v3.x) * 1000 - v3.x * 1000 != 0)
                    {
                        goDot.MakePixelPerfect();
                    }
                }
            }
            else
            {
                int nTotal = mListDots.Count;
                int nDistance = (nTotal - 1) * dotPadding;

                v3 = new Vector3(0f, 0f, 0f);
                float fStartPiont = v3.y - nDistance / 2f;

                for (int i = 0; i < nTotal; i++)
                {
                    UISprite goDot = mListDots[i];
                    if (null == goDot) continue;

                    goDot.pivot = UIWidget.Pivot.Center;

                    v3 = mBG.cachedTransform.localPosition;
                    // Same centring as the horizontal branch, applied along y.
                    v3.y = fStartPiont + i * dotPadding;
                    goDot.cachedTransform.localPosition = v3;
                    goDot.gameObject.SetActive(true);
                    if (Mathf.Ceil(v3.y) * 1000 - v3.y * 1000 != 0)
                    {
                        goDot.MakePixelPerfect();
                    }
                }
            }

            mFG.pivot = UIWidget.Pivot.Center;

            // The foreground takes the local position of the selected dot.
            if (null != mListDots[scrollValue])
            {
                v3 = mListDots[scrollValue].gameObject.transform.localPosition;
                mFG.cachedTransform.localPosition = v3;
            }

            float fPos = (mDir == Direction.Horizontal) ? v3.x : v3.y;
            // The foreground is pixel-snapped by the same fractional test, on the active axis.
            if (Mathf.Ceil(fPos) * 1000 - fPos * 1000 != 0)
            {
                mFG.MakePixelPerfect();
            }
        }
    }

    /// <summary>
    /// Runs immediately from the setters and from Start. It changes only the dot count; positions
    /// are set by ForceUpdate.
    /// </summary>
    void RebuildDots()
    {
        if (null == mBG)
        {
            return;
        }

        // Entries whose sprites were destroyed are re-cloned first, so the count compared below
        // reflects live dots.
        DotsValidCheck();

        if(mListDots.Count > barSize)
        {
            // Extras are removed from the end. Example: 5 dots with barSize 3 destroys indices 4
            // and then 3.
            int nCount = mListDots.Count - barSize;
            if(nCount > 0)
            {
                for(int i = 0; i < nCount; ++i)
                {
                    int nIndex = mListDots.Count - 1;

                    if (null != mListDots[nIndex])
                    {
                        NGUITools.Destroy(mListDots[nIndex].gameObject);
                    }

                    mListDots.RemoveAt(nIndex);
                }
            }
        }
        else if(mListDots.Count < barSize)
        {
            // Missing dots are appended as fresh clones of the template.
            int nCount = Mathf.Abs(mListDots.Count - barSize);
            for(int i = 0; i < nCount; ++i)
            {
                UISprite goDot = CreateDot();
                if (null != goDot)
                {
                    mListDots.Add(goDot);
                }
            }
        }

        // With zero dots the template and the foreground are both hidden.
        if(barSize == 0)
        {
            if (null != mFG) mFG.gameObject.SetActive(false);
            mBG.gameObject.SetActive(false);
        }
    }

    void DotsValidCheck()
    {
        int nDotCount = mListDots.Count;
        for(int i = 0; i < nDotCount; ++i)
        {
            UISprite goDot = mListDots[i];
            if (null == goDot)
            {
                mListDots[i] = CreateDot();
            }
        }
    }

    /// <summary>
    /// Returns null only when no template is set. Otherwise it returns a sibling of the template.
    /// </summary>
    UISprite CreateDot()
    {
        if(null == mBG)
        {
            return null;
        }

        UISprite goDot = Object.Instantiate(mBG) as UISprite;
        // Assigning the parent keeps the clone's world transform, so the template's local
        // position, rotation and scale are copied again afterwards.
        goDot.gameObject.transform.parent = mBG.gameObject.transform.parent;
        goDot.gameObject.transform.localPosition = mBG.gameObject.transform.localPosition;
        goDot.gameObject.transform.localRotation = mBG.gameObject.transform.localRotation;
        goDot.gameObject.transform.localScale = mBG.gameObject.transform.localScale;

        return goDot;
    }
}
