/*
 * Scrolls a UILabel horizontally through its clipping panel, marquee style, when MoveNow is set.
 * Start caches the panel's clipRange.z as the clip width and the label's rest position. Update
 * consumes MoveNow once and calls ProcessMove, whose tween-finished callback calls ProcessMove
 * again, so scrolling repeats while the text is at least as wide as the clip.
 */
using UnityEngine;

public class AutoScrollScript : UnityEngine.MonoBehaviour
{
	public bool MoveNow = false;
	public float MoveSpeed = 50.0f;   //移动速度
	private float mClipWidth = 0.0f;            //裁剪的区域
	public UIPanel ClipPanel = null;    //裁剪层
	private UILabel mLabel = null;
	private Vector3 mLabelPos = Vector3.zero;
	void Start()
	{
		if (null == ClipPanel)
		{
			ClipPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		}

		if (null != ClipPanel)
		{
			mClipWidth = ClipPanel.clipRange.z;
		}
		else
		{
			ClientLog.Instance.LogError("=====>>> Cannot Find Auto Scroll Object[" + gameObject.name + "] Clip Panel");
		}
		mLabel = gameObject.GetComponent<UILabel>();
		mLabelPos = gameObject.transform.localPosition;
	}
	void OnEnable()
	{

	}
	void ProcessMove()
	{
		if (null == mLabel)
		{
			return;
		}
		float TextWidth = mLabel.realTextSize.x;
		// Narrower text is put back at rest with no tween, which ends the repeat loop.
		if (TextWidth < mClipWidth)
		{
			gameObject.transform.localPosition = mLabelPos;
			return;
		}
		// Example: text 300 and clip 200 start at rest+270 and tween to rest-250, taking 300/50 =
		// 6 seconds.
		gameObject.transform.localPosition = new Vector3(mLabelPos.x + (TextWidth - mClipWidth) / 2.0f + mClipWidth + 20.0f, mLabelPos.y, mLabelPos.z);
		float sec = TextWidth / MoveSpeed;
		Vector3 v = mLabelPos;
		float offset = (TextWidth - mClipWidth) / 2.0f + mClipWidth;
		v.x = v.x - offset;
		TweenPosition.Begin(gameObject, sec, v, new UITweener.OnFinished(this.OnFinished), false);
	}

	public void OnFinished(UITweener tween)
	{
		ProcessMove();
	}

	void Update()
	{
		if (MoveNow)
		{
			MoveNow = false;
			ProcessMove();
		}
	}
}
