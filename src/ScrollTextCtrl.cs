using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A one-line marquee: queued notices scroll from the right edge of the view to the left at
/// moveSpeedPixel pixels a second, each as often as its repetCount. When the queue runs out the
/// control hides and calls onScrollEndCallBack.
/// </summary>
public class ScrollTextCtrl : MonoBehaviour
{
	public delegate void ScrollEndCallBack();

	/// <summary> The label that scrolls; the first label below the control when not set. </summary>
	public UILabel label = null;

	/// <summary> Width of the visible strip in pixels. </summary>
	public float viewWidth = 600f;

	public float moveSpeedPixel = 100f;

	/// <summary> While set, an added notice replaces the queue and the notice scrolling now. </summary>
	public bool breakWhenAddText = false;

	public ScrollEndCallBack onScrollEndCallBack = null;

	private List<TopSystemNoticeFormatData> m_Texts = new List<TopSystemNoticeFormatData>();
	private TopSystemNoticeFormatData m_Cur = null;
	private int m_CurRepeat = 0;
	private float m_PosX = 0f;

	/// <summary> Notices queued or scrolling. </summary>
	public int textCount
	{
		get { return m_Texts.Count + (m_Cur != null ? 1 : 0); }
	}

	public bool Visible
	{
		get { return gameObject.activeSelf; }
		set { gameObject.SetActive(value); }
	}

	void Awake()
	{
		if (label == null)
		{
			label = GetComponentInChildren<UILabel>();
		}
	}

	public void AddText(TopSystemNoticeFormatData data)
	{
		if (data == null)
		{
			return;
		}
		if (breakWhenAddText)
		{
			m_Texts.Clear();
			m_Cur = null;
		}
		m_Texts.Add(data);
	}

	public void Clear()
	{
		m_Texts.Clear();
		m_Cur = null;
		if (label != null)
		{
			label.text = string.Empty;
		}
	}

	void Update()
	{
		if (label == null)
		{
			return;
		}
		if (m_Cur == null)
		{
			if (m_Texts.Count == 0)
			{
				return;
			}
			m_Cur = m_Texts[0];
			m_Texts.RemoveAt(0);
			m_CurRepeat = 0;
			label.text = m_Cur.Notice;
			m_PosX = viewWidth;
		}
		m_PosX -= moveSpeedPixel * Time.deltaTime;
		Vector3 pos = label.transform.localPosition;
		label.transform.localPosition = new Vector3(m_PosX, pos.y, pos.z);
		// A pass ends when the text's right end has left the strip's left edge.
		if (m_PosX + label.realTextSize.x > 0f)
		{
			return;
		}
		m_CurRepeat++;
		if (m_CurRepeat < Mathf.Max(1, m_Cur.repetCount))
		{
			m_PosX = viewWidth;
			return;
		}
		m_Cur = null;
		if (m_Texts.Count == 0)
		{
			label.text = string.Empty;
			Visible = false;
			if (onScrollEndCallBack != null)
			{
				onScrollEndCallBack();
			}
		}
	}
}
