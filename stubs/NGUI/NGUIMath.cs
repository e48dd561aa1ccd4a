// Replacement for NGUI's NGUIMath, written from the callers in src: bounds of the widgets under a transform, from
// each widget's pivot and size (transform scale times its relative size).
using System;
using UnityEngine;

public static class NGUIMath
{
	/// <summary>The four corners of a widget in its own local space.</summary>
	static Vector3[] LocalCorners(UIWidget w)
	{
		Vector2 size = w.relativeSize;
		Vector2 offset = w.pivotOffset;
		float x0 = offset.x * size.x;
		float y0 = offset.y * size.y;
		float x1 = x0 + size.x;
		float y1 = y0 - size.y;
		return new Vector3[] { new Vector3(x0, y0, 0f), new Vector3(x1, y0, 0f), new Vector3(x0, y1, 0f), new Vector3(x1, y1, 0f) };
	}

	static bool Excluded(UIWidget w, Type[] exclude)
	{
		if (exclude == null) return false;
		foreach (Type t in exclude)
			if (t != null && t.IsInstanceOfType(w)) return true;
		return false;
	}

	/// <summary>Bounds, in world space, of the active widgets under trans, leaving out widgets of the given types.</summary>
	public static Bounds CalculateAbsoluteWidgetBounds(Transform trans, params Type[] exclude)
	{
		UIWidget[] widgets = trans.GetComponentsInChildren<UIWidget>();
		bool any = false;
		Bounds b = new Bounds(trans.position, Vector3.zero);
		foreach (UIWidget w in widgets)
		{
			if (w == null || !w.enabled || Excluded(w, exclude)) continue;
			foreach (Vector3 c in LocalCorners(w))
			{
				Vector3 p = w.cachedTransform.TransformPoint(c);
				if (!any) { b = new Bounds(p, Vector3.zero); any = true; }
				else b.Encapsulate(p);
			}
		}
		return b;
	}

	/// <summary>Bounds of the active widgets under trans, in trans's local space.</summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform trans)
	{
		UIWidget[] widgets = trans.GetComponentsInChildren<UIWidget>();
		bool any = false;
		Bounds b = new Bounds(Vector3.zero, Vector3.zero);
		foreach (UIWidget w in widgets)
		{
			if (w == null || !w.enabled) continue;
			foreach (Vector3 c in LocalCorners(w))
			{
				Vector3 p = trans.InverseTransformPoint(w.cachedTransform.TransformPoint(c));
				if (!any) { b = new Bounds(p, Vector3.zero); any = true; }
				else b.Encapsulate(p);
			}
		}
		return b;
	}
}
