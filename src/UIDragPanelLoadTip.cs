using UnityEngine;

/// <summary>
/// The "drag for more" tip under a ranking list: it shows TipText and, while CanWaiting, asks for
/// more entries through OnWatingLoadCallBack when a drag of the list beside it ends.
/// </summary>
public class UIDragPanelLoadTip : MonoBehaviour
{
	public delegate void WatingLoadCallBack();

	public UILabel label;
	public WatingLoadCallBack OnWatingLoadCallBack;

	bool mCanWaiting = false;

	public bool CanWaiting
	{
		set { mCanWaiting = value; }
	}

	public string TipText
	{
		set
		{
			if (label == null) label = GetComponentInChildren<UILabel>();
			if (label != null) label.text = value;
		}
	}

	void Start()
	{
		Transform parent = transform.parent;
		if (parent == null) return;
		UIDraggablePanel panel = parent.GetComponentInChildren<UIDraggablePanel>();
		if (panel != null) panel.onDragFinished += OnPanelDragFinished;
	}

	void OnPanelDragFinished()
	{
		if (mCanWaiting && null != OnWatingLoadCallBack)
		{
			mCanWaiting = false;
			OnWatingLoadCallBack();
		}
	}
}
