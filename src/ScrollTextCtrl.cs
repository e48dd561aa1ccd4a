using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scrolling notice bar: queued texts run across the label from right to left one after
/// another, each as many times as its repetCount; when the queue runs dry onScrollEndCallBack is
/// called.
/// </summary>
public class ScrollTextCtrl : MonoBehaviour
{
	public delegate void ScrollEndCallBack();

	public UILabel label;
	public UISprite icon;
	public float viewWidth = 600f;
	public float moveSpeedPixel = 100f;
	public bool breakWhenAddText = false;
	public ScrollEndCallBack onScrollEndCallBack;

	List<TopSystemNoticeFormatData> mTexts = new List<TopSystemNoticeFormatData>();
	TopSystemNoticeFormatData mCurrent;
	int mRepeatLeft;
	float mOffset;

	public int textCount
	{
		get { return mTexts.Count + (mCurrent != null ? 1 : 0); }
	}

	public bool Visible
	{
		get { return gameObject.activeSelf; }
		set { gameObject.SetActive(value); }
	}

	public void AddText(TopSystemNoticeFormatData data)
	{
		if (null == data) return;
		if (breakWhenAddText)
		{
			mTexts.Clear();
			mCurrent = null;
		}
		mTexts.Add(data);
		if (mCurrent == null) Next();
	}

	public void Clear()
	{
		mTexts.Clear();
		mCurrent = null;
		if (label != null) label.text = string.Empty;
	}

	void Next()
	{
		mCurrent = null;
		if (mTexts.Count == 0) return;
		mCurrent = mTexts[0];
		mTexts.RemoveAt(0);
		mRepeatLeft = Mathf.Max(1, mCurrent.repetCount);
		Begin();
	}

	void Begin()
	{
		if (label == null) label = GetComponentInChildren<UILabel>();
		if (label != null) label.text = mCurrent.Notice;
		if (icon != null && !string.IsNullOrEmpty(mCurrent.spriteName)) icon.spriteName = mCurrent.spriteName;
		mOffset = 0f;
		Place();
	}

	void Place()
	{
		if (label == null) return;
		Vector3 pos = label.transform.localPosition;
		label.transform.localPosition = new Vector3(viewWidth * 0.5f - mOffset, pos.y, pos.z);
	}

	void Update()
	{
		if (mCurrent == null) return;
		mOffset += moveSpeedPixel * Time.deltaTime;
		Place();
		float textWidth = (label != null) ? label.relativeSize.x * label.transform.localScale.x : 0f;
		if (mOffset < viewWidth + textWidth) return;
		if (--mRepeatLeft > 0)
		{
			Begin();
			return;
		}
		Next();
		if (mCurrent == null && null != onScrollEndCallBack) onScrollEndCallBack();
	}
}
