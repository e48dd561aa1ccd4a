// Replacement for NGUI's UIDraggablePanel (with the game's additions), written from the callers in src. Dragging
// moves the panel and shifts its clip region the other way, as NGUI does; the content's bounds are those of the
// widgets under the panel, or the manual bounds the caller sets; a spring (SpringPanel) brings it back within them.
using UnityEngine;

public class UIDraggablePanel : MonoBehaviour
{
	public delegate void OnDragFinished();
	public delegate bool OnDragBeginLimit();
	public delegate void OnPanelMove(ref Vector3 offset, int nflag);
	public delegate void OnMoveReset();

	/// <summary>How a drag maps onto the panel's axes (0 on an axis: no movement there).</summary>
	public Vector3 scale = Vector3.one;
	public bool disableDragIfFits = false;
	public float momentumAmount = 35f;
	public Vector3 currentMomentum = Vector3.zero;
	/// <summary>Bounds used instead of the widgets' bounds once SetBoundsCalcManual(true) is called.</summary>
	public Bounds BoundsManual = new Bounds(Vector3.zero, Vector3.zero);
	public bool SetArrow = false;

	public OnDragFinished onDragBegin;
	public OnDragBeginLimit onDragBeginLimit;
	public OnDragFinished onDragFinished;
	public OnDragFinished onSpringFinished;
	public OnPanelMove onPanelMove;
	public OnMoveReset onMoveReset;

	UIPanel mPanel;
	bool mPressed = false;
	bool mDragAllowed = false;
	bool mCalculatedBounds = false;
	bool mBoundsManual = false;
	Bounds mBounds;
	Vector2 mOffsetMousePos = Vector2.zero;
	Vector3 mInitPos;
	Vector4 mInitClip;
	bool mInitSaved = false;

	public UIPanel panel
	{
		get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; }
	}

	public bool IsPressed
	{
		get { return mPressed; }
	}

	/// <summary>Where the drag began less where the pointer is now (x above 0: dragged left, y above 0: down), as
	/// UICenterOnChild's forward step and GUITourRaid's snap back read it.</summary>
	public Vector2 OffsetMousePos
	{
		get { return mOffsetMousePos; }
	}

	void Awake()
	{
		SaveInit();
	}

	void SaveInit()
	{
		if (mInitSaved || panel == null) return;
		mInitPos = transform.localPosition;
		mInitClip = panel.clipRange;
		mInitSaved = true;
	}

	/// <summary>Bounds of the content in the panel's space.</summary>
	public Bounds bounds
	{
		get
		{
			if (mBoundsManual) return BoundsManual;
			if (!mCalculatedBounds)
			{
				mCalculatedBounds = true;
				mBounds = NGUIMath.CalculateRelativeWidgetBounds(transform);
			}
			return mBounds;
		}
	}

	public void SetBoundsCalcManual(bool manual)
	{
		mBoundsManual = manual;
		mCalculatedBounds = false;
	}

	public void SetBoundsManual(Vector3 min, Vector3 max)
	{
		BoundsManual.SetMinMax(min, max);
	}

	/// <summary>Forgets the measured bounds, so the next use measures the content again.</summary>
	public void ReCalculatedBound()
	{
		mCalculatedBounds = false;
	}

	Vector4 ClipRect()
	{
		Vector4 cr = panel != null ? panel.clipRange : Vector4.zero;
		return cr;
	}

	public bool shouldMoveHorizontally
	{
		get
		{
			float size = bounds.size.x;
			Vector4 cr = ClipRect();
			if (panel != null && panel.clipping == UIDrawCall.Clipping.SoftClip) size += panel.clipSoftness.x * 2f;
			return size > cr.z;
		}
	}

	public bool shouldMoveVertically
	{
		get
		{
			float size = bounds.size.y;
			Vector4 cr = ClipRect();
			if (panel != null && panel.clipping == UIDrawCall.Clipping.SoftClip) size += panel.clipSoftness.y * 2f;
			return size > cr.w;
		}
	}

	bool shouldMove
	{
		get
		{
			if (!disableDragIfFits) return true;
			return (scale.x != 0f && shouldMoveHorizontally) || (scale.y != 0f && shouldMoveVertically);
		}
	}

	/// <summary>The offset that brings the content back inside the clip region (one value per axis).</summary>
	Vector3 ConstrainOffset()
	{
		Bounds b = bounds;
		Vector4 cr = ClipRect();
		Vector3 offset = Vector3.zero;
		offset.x = Constrain1D(b.min.x, b.max.x, cr.x - cr.z * 0.5f, cr.x + cr.z * 0.5f, true);
		offset.y = Constrain1D(b.min.y, b.max.y, cr.y - cr.w * 0.5f, cr.y + cr.w * 0.5f, false);
		return offset;
	}

	/// <summary>Content smaller than the view sticks to its start (left, or top); larger content may not leave a gap.</summary>
	static float Constrain1D(float bmin, float bmax, float cmin, float cmax, bool startAtMin)
	{
		if (bmax - bmin <= cmax - cmin)
			return startAtMin ? cmin - bmin : cmax - bmax;
		if (bmin > cmin) return cmin - bmin;
		if (bmax < cmax) return cmax - bmax;
		return 0f;
	}

	/// <summary>Moves the content by a relative offset: the panel moves, its clip region the other way.</summary>
	public void Move(Vector3 relative)
	{
		if (onPanelMove != null) onPanelMove(ref relative, 0);
		transform.localPosition += relative;
		if (panel != null)
		{
			Vector4 cr = panel.clipRange;
			cr.x -= relative.x;
			cr.y -= relative.y;
			panel.clipRange = cr;
		}
	}

	public bool RestrictWithinBounds(bool instant)
	{
		Vector3 constrain;
		return RestrictWithinBounds(instant, out constrain);
	}

	/// <summary>Brings the content back within its bounds, at once or by a spring; gives the offset it needed.</summary>
	public bool RestrictWithinBounds(bool instant, out Vector3 constrain)
	{
		constrain = ConstrainOffset();
		if (scale.x == 0f) constrain.x = 0f;
		if (scale.y == 0f) constrain.y = 0f;
		return Restrict(constrain, instant);
	}

	/// <summary>As RestrictWithinBounds(instant); callSpringFinished tells whether onSpringFinished runs when done.</summary>
	public bool RestrictWithinBounds(bool instant, bool callSpringFinished)
	{
		Vector3 constrain = ConstrainOffset();
		if (scale.x == 0f) constrain.x = 0f;
		if (scale.y == 0f) constrain.y = 0f;
		return Restrict(constrain, instant, callSpringFinished);
	}

	bool Restrict(Vector3 constrain, bool instant, bool callSpringFinished = true)
	{
		if (constrain.x == 0f && constrain.y == 0f) return false;
		if (instant)
		{
			Move(constrain);
			currentMomentum = Vector3.zero;
			if (callSpringFinished && onSpringFinished != null) onSpringFinished();
		}
		else
		{
			SpringPanel sp = SpringPanel.Begin(gameObject, transform.localPosition + constrain, 13f);
			sp.onFinished = callSpringFinished && onSpringFinished != null ? new SpringPanel.OnFinished(onSpringFinished) : null;
		}
		return true;
	}

	/// <summary>Vertical restriction for content that may be smaller than the view: it goes back to the top.</summary>
	public bool RestrictWithoutBoundsV(bool instant, bool callSpringFinished = true)
	{
		Vector3 constrain = ConstrainOffset();
		constrain.x = 0f;
		return Restrict(constrain, instant, callSpringFinished);
	}

	/// <summary>Horizontal restriction for content that may be smaller than the view: it goes back to the left.</summary>
	public bool RestrictWithoutBoundsH(bool instant, bool callSpringFinished)
	{
		Vector3 constrain = ConstrainOffset();
		constrain.y = 0f;
		return Restrict(constrain, instant, callSpringFinished);
	}

	/// <summary>Ends a move: restricts the content (by spring or at once) and reports the drag finished.</summary>
	public void OnMoveFinished(bool springMove)
	{
		RestrictWithinBounds(!springMove);
		if (onDragFinished != null) onDragFinished();
	}

	public bool isSpring()
	{
		SpringPanel sp = GetComponent<SpringPanel>();
		return sp != null && sp.enabled;
	}

	public void DisableSpring()
	{
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
	}

	/// <summary>Puts the content back at its start (top-left of its bounds at the top-left of the view).</summary>
	public void ResetPosition()
	{
		mCalculatedBounds = false;
		currentMomentum = Vector3.zero;
		DisableSpring();
		Vector3 constrain = ConstrainOffset();
		Bounds b = bounds;
		Vector4 cr = ClipRect();
		if (scale.x != 0f) constrain.x = (cr.x - cr.z * 0.5f) - b.min.x; else constrain.x = 0f;
		if (scale.y != 0f) constrain.y = (cr.y + cr.w * 0.5f) - b.max.y; else constrain.y = 0f;
		if (constrain.x != 0f || constrain.y != 0f) Move(constrain);
		if (onMoveReset != null) onMoveReset();
	}

	/// <summary>Puts the panel back where it was when it woke, with its first clip region.</summary>
	public void ResetPositionToInit()
	{
		SaveInit();
		DisableSpring();
		currentMomentum = Vector3.zero;
		transform.localPosition = mInitPos;
		if (panel != null) panel.clipRange = mInitClip;
		mCalculatedBounds = false;
		if (onMoveReset != null) onMoveReset();
	}

	/// <summary>How far down the content is scrolled, 0 at the top to 1 at the bottom.</summary>
	public float CalculateVerticalValue()
	{
		Bounds b = bounds;
		Vector4 cr = ClipRect();
		float hidden = b.size.y - cr.w;
		if (hidden <= 0f) return 0f;
		float top = b.max.y - (cr.y + cr.w * 0.5f);
		return Mathf.Clamp01(top / hidden);
	}

	/// <summary>Refreshes the scroll bars; there are none here, so only the bounds are measured again.</summary>
	public void UpdateScrollbars(bool recalculateBounds)
	{
		if (recalculateBounds) mCalculatedBounds = false;
	}

	/// <summary>Press on the content (sent on by UIDragPanelContents).</summary>
	public void Press(bool pressed)
	{
		if (pressed)
		{
			mDragAllowed = enabled && shouldMove && (onDragBeginLimit == null || onDragBeginLimit());
			if (!mDragAllowed) return;
			mPressed = true;
			mCalculatedBounds = false;
			mOffsetMousePos = Vector2.zero;
			currentMomentum = Vector3.zero;
			DisableSpring();
			if (onDragBegin != null) onDragBegin();
		}
		else if (mPressed)
		{
			mPressed = false;
			RestrictWithinBounds(false);
			if (onDragFinished != null) onDragFinished();
		}
	}

	/// <summary>Drag on the content by a screen delta (sent on by UIDragPanelContents).</summary>
	public void Drag(Vector2 delta)
	{
		if (!mPressed || !mDragAllowed) return;
		mOffsetMousePos -= delta;
		Vector3 offset = new Vector3(delta.x * scale.x, delta.y * scale.y, 0f);
		// The last step's momentum in world units (the UI root's scale), as UICenterOnChild reads it, momentumAmount per cent of it.
		currentMomentum = (transform.parent.TransformPoint(offset) - transform.parent.TransformPoint(Vector3.zero)) * (0.01f * momentumAmount);
		Move(offset);
	}
}
