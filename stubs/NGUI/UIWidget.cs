// Replacement for NGUI's UIWidget (the base of every drawn element), written from the callers in src: it keeps
// colour, pivot, depth and its panel; drawing is nothing.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	Color mColor = Color.white;
	[SerializeField] Pivot mPivot = Pivot.Center;
	int mDepth = 0;
	Material mMat;
	Transform mTrans;
	UIPanel mPanel;
	protected bool mChanged = true;

	public Color color
	{
		get { return mColor; }
		set { if (!mColor.Equals(value)) { mColor = value; mChanged = true; } }
	}

	public float alpha
	{
		get { return mColor.a; }
		set { Color c = mColor; c.a = value; color = c; }
	}

	public Pivot pivot
	{
		get { return mPivot; }
		set { if (mPivot != value) { mPivot = value; mChanged = true; } }
	}

	public int depth
	{
		get { return mDepth; }
		set { if (mDepth != value) { mDepth = value; mChanged = true; } }
	}

	public virtual Material material
	{
		get { return mMat; }
		set { mMat = value; mChanged = true; }
	}

	public Transform cachedTransform
	{
		get { if (mTrans == null) mTrans = transform; return mTrans; }
	}

	/// <summary>The panel that holds this widget: the nearest UIPanel up the tree.</summary>
	public UIPanel panel
	{
		get
		{
			if (mPanel == null) mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
			return mPanel;
		}
	}

	/// <summary>Offset of the pivot from the top-left corner, in the widget's relative size (0..1, y down as negative).</summary>
	public Vector2 pivotOffset
	{
		get
		{
			Vector2 v = Vector2.zero;
			if (mPivot == Pivot.Top || mPivot == Pivot.Center || mPivot == Pivot.Bottom) v.x = -0.5f;
			else if (mPivot == Pivot.TopRight || mPivot == Pivot.Right || mPivot == Pivot.BottomRight) v.x = -1f;
			if (mPivot == Pivot.Left || mPivot == Pivot.Center || mPivot == Pivot.Right) v.y = 0.5f;
			else if (mPivot == Pivot.BottomLeft || mPivot == Pivot.Bottom || mPivot == Pivot.BottomRight) v.y = 1f;
			return v;
		}
	}

	/// <summary>Size of the widget relative to its transform's scale (1 x 1 for a plain widget).</summary>
	public virtual Vector2 relativeSize
	{
		get { return Vector2.one; }
	}

	public virtual void MarkAsChanged()
	{
		mChanged = true;
	}

	public bool GetMChanged()
	{
		return mChanged;
	}

	/// <summary>Called once a frame; returns whether the widget changed since the last call.</summary>
	public virtual bool OnUpdate()
	{
		bool changed = mChanged;
		mChanged = false;
		return changed;
	}

	public virtual void MakePixelPerfect()
	{
		Vector3 pos = cachedTransform.localPosition;
		pos.x = Mathf.RoundToInt(pos.x);
		pos.y = Mathf.RoundToInt(pos.y);
		cachedTransform.localPosition = pos;
	}

	protected virtual void Update()
	{
		OnUpdate();
	}
}
