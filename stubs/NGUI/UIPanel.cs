// Replacement for NGUI's UIPanel (with the game's additions), written from the callers in src: it keeps its clip
// region (clipRange = centre x, y and size z, w in the panel's local space) and answers what lies inside it. Drawing
// is nothing.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
	public Vector2 clipSoftness = new Vector2(40f, 40f);

	[SerializeField] Vector4 mClipRange = Vector4.zero;
	Transform mTrans;
	Vector3 mOldPos;
	Vector4 mOldClipRange;

	public Transform cachedTransform
	{
		get { if (mTrans == null) mTrans = transform; return mTrans; }
	}

	public Vector4 clipRange
	{
		get { return mClipRange; }
		set { mClipRange = value; }
	}

	public Vector2 clipCenter
	{
		get { return new Vector2(mClipRange.x, mClipRange.y); }
		set { mClipRange.x = value.x; mClipRange.y = value.y; }
	}

	/// <summary>The clip region as min and max corners in panel space (no clipping: unbounded).</summary>
	bool ClipRect(out Vector2 min, out Vector2 max)
	{
		if (clipping == UIDrawCall.Clipping.None || mClipRange.z <= 0f || mClipRange.w <= 0f)
		{
			min = new Vector2(float.MinValue, float.MinValue);
			max = new Vector2(float.MaxValue, float.MaxValue);
			return false;
		}
		min = new Vector2(mClipRange.x - mClipRange.z * 0.5f, mClipRange.y - mClipRange.w * 0.5f);
		max = new Vector2(mClipRange.x + mClipRange.z * 0.5f, mClipRange.y + mClipRange.w * 0.5f);
		return true;
	}

	/// <summary>Whether a world-space point lies inside the clip region.</summary>
	public bool IsInClipRange(Vector3 worldPos)
	{
		Vector2 min, max;
		if (!ClipRect(out min, out max)) return true;
		Vector3 p = transform.InverseTransformPoint(worldPos);
		return p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y;
	}

	/// <summary>Whether a widget's position lies inside the clip region.</summary>
	public bool IsInClipRange(UIWidget w)
	{
		if (w == null) return false;
		return IsInClipRange(w.cachedTransform.position);
	}

	/// <summary>Whether any part of an active widget lies inside the clip region.</summary>
	public bool IsVisible(UIWidget w)
	{
		if (w == null || !w.enabled || !w.gameObject.activeInHierarchy) return false;
		Vector2 min, max;
		if (!ClipRect(out min, out max)) return true;
		Bounds b = NGUIMath.CalculateAbsoluteWidgetBounds(w.cachedTransform);
		Vector3 a = transform.InverseTransformPoint(b.min);
		Vector3 c = transform.InverseTransformPoint(b.max);
		float x0 = Mathf.Min(a.x, c.x), x1 = Mathf.Max(a.x, c.x);
		float y0 = Mathf.Min(a.y, c.y), y1 = Mathf.Max(a.y, c.y);
		return x1 >= min.x && x0 <= max.x && y1 >= min.y && y0 <= max.y;
	}

	/// <summary>How far content spanning min..max reaches past each edge of the clip region: x left, y top, z right,
	/// w bottom; positive means it sticks out.</summary>
	public Vector4 CalculateInvConstrainOffset(Vector2 min, Vector2 max)
	{
		Vector2 cmin, cmax;
		ClipRect(out cmin, out cmax);
		return new Vector4(cmin.x - min.x, max.y - cmax.y, max.x - cmax.x, cmin.y - min.y);
	}

	Vector3 ConstrainOffset(Transform target)
	{
		Vector2 cmin, cmax;
		if (!ClipRect(out cmin, out cmax)) return Vector3.zero;
		Bounds b = NGUIMath.CalculateAbsoluteWidgetBounds(target);
		Vector3 bmin = transform.InverseTransformPoint(b.min);
		Vector3 bmax = transform.InverseTransformPoint(b.max);
		Vector3 offset = Vector3.zero;
		offset.x = Offset1D(bmin.x, bmax.x, cmin.x, cmax.x);
		offset.y = Offset1D(bmin.y, bmax.y, cmin.y, cmax.y);
		return offset;
	}

	static float Offset1D(float bmin, float bmax, float cmin, float cmax)
	{
		if (bmax - bmin > cmax - cmin) return cmin - bmin;
		if (bmin < cmin) return cmin - bmin;
		if (bmax > cmax) return cmax - bmax;
		return 0f;
	}

	/// <summary>Moves target along x so that it lies inside the clip region (the move is at once in this replacement).</summary>
	public bool ConstrainTargetToBoundsH(Transform target, bool immediate, bool keepInside)
	{
		Vector3 offset = ConstrainOffset(target);
		if (offset.x == 0f) return false;
		target.localPosition += new Vector3(offset.x, 0f, 0f);
		return true;
	}

	/// <summary>Moves target along y so that it lies inside the clip region (the move is at once in this replacement).</summary>
	public bool ConstrainTargetToBoundsV(Transform target, bool immediate, bool keepInside)
	{
		Vector3 offset = ConstrainOffset(target);
		if (offset.y == 0f) return false;
		target.localPosition += new Vector3(0f, offset.y, 0f);
		return true;
	}

	/// <summary>Stops drawing a widget; nothing is drawn here.</summary>
	public void RemoveWidget(UIWidget w)
	{
	}

	public void SaveOldPosAndClipRange()
	{
		mOldPos = transform.localPosition;
		mOldClipRange = mClipRange;
	}

	public void ResetPosAndClipRange()
	{
		transform.localPosition = mOldPos;
		mClipRange = mOldClipRange;
	}
}
