using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A looping list: the children of this object are laid out one cell apart along one axis and
/// wrap round, a drag (passed on by DraggableLoopContents) moves them, and on release the list
/// springs to the nearest child, which becomes the current index. The index change is sent to
/// msgTarget as "OnScrollBar".
/// </summary>
[AddComponentMenu("welroro/CommonCtrl/Draggable Loop Panel")]
public class DraggableLoopPanel : MonoBehaviour
{
	public bool vertical = true;
	public float cellSize = 100f;
	public float springStrength = 8f;
	public GameObject msgTarget;
	public string functionName = "OnScrollBar";

	public UIDraggablePanel.OnDragFinished onDragFinished;
	public UIDraggablePanel.OnDragFinished onSpringFinished;

	List<Transform> mTransList = new List<Transform>();
	float mOffset = 0f;
	float mTarget = 0f;
	bool mSpringing = false;
	bool mPressed = false;
	int mCurrIndex = 0;

	public List<Transform> TransList
	{
		get { return mTransList; }
	}

	public int CurrIndex
	{
		get { return mCurrIndex; }
	}

	public GameObject CurrObject
	{
		get
		{
			if (mCurrIndex < 0 || mCurrIndex >= mTransList.Count) return null;
			return mTransList[mCurrIndex].gameObject;
		}
	}

	void Awake()
	{
		Reposition();
	}

	/// <summary>Takes the active children again and lays them out about the current offset.</summary>
	public void Reposition()
	{
		mTransList.Clear();
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform child = transform.GetChild(i);
			if (child.gameObject.activeSelf) mTransList.Add(child);
		}
		if (mCurrIndex >= mTransList.Count) mCurrIndex = 0;
		Layout();
	}

	public void OnPress(bool pressed)
	{
		mPressed = pressed;
		if (pressed)
		{
			mSpringing = false;
			return;
		}
		SpringTo(Mathf.Round(mOffset / cellSize) * cellSize);
		if (null != onDragFinished) onDragFinished();
	}

	public void OnDrag(Vector2 delta)
	{
		mSpringing = false;
		mOffset += vertical ? delta.y : -delta.x;
		Layout();
		if (!mPressed) SpringTo(Mathf.Round(mOffset / cellSize) * cellSize);
	}

	/// <summary>Springs to the child at nIndex by the shortest way round.</summary>
	public void MoveIndex(int nIndex)
	{
		MoveIndexMulti(nIndex, true);
	}

	/// <summary>Moves to the child at nIndex by the shortest way round, springing or at once.</summary>
	public void MoveIndexMulti(int nIndex, bool bSpring)
	{
		int count = mTransList.Count;
		if (count == 0) return;
		nIndex = ((nIndex % count) + count) % count;
		int cur = IndexAt(mOffset);
		int steps = nIndex - cur;
		if (steps > count / 2) steps -= count;
		else if (steps < -count / 2) steps += count;
		float target = (Mathf.Round(mOffset / cellSize) + steps) * cellSize;
		if (bSpring)
		{
			SpringTo(target);
		}
		else
		{
			mOffset = target;
			Layout();
			Arrive();
		}
	}

	int IndexAt(float offset)
	{
		int count = mTransList.Count;
		if (count == 0) return 0;
		int i = Mathf.RoundToInt(offset / cellSize) % count;
		return (i + count) % count;
	}

	void SpringTo(float target)
	{
		mTarget = target;
		mSpringing = true;
	}

	void Layout()
	{
		int count = mTransList.Count;
		if (count == 0 || cellSize == 0f) return;
		float total = count * cellSize;
		for (int i = 0; i < count; ++i)
		{
			float p = i * cellSize - mOffset;
			p = p - Mathf.Floor((p + total * 0.5f) / total) * total;
			Transform t = mTransList[i];
			Vector3 pos = t.localPosition;
			t.localPosition = vertical ? new Vector3(pos.x, -p, pos.z) : new Vector3(p, pos.y, pos.z);
		}
	}

	void Arrive()
	{
		mSpringing = false;
		int index = IndexAt(mOffset);
		bool changed = index != mCurrIndex;
		mCurrIndex = index;
		if (changed && msgTarget != null && !string.IsNullOrEmpty(functionName))
			msgTarget.SendMessage(functionName, mCurrIndex, SendMessageOptions.DontRequireReceiver);
		if (null != onSpringFinished) onSpringFinished();
	}

	void Update()
	{
		if (!mSpringing) return;
		float step = Mathf.Clamp01(springStrength * Time.deltaTime);
		mOffset = Mathf.Lerp(mOffset, mTarget, step);
		if (Mathf.Abs(mOffset - mTarget) < 0.5f) mOffset = mTarget;
		Layout();
		if (mOffset == mTarget) Arrive();
	}
}
