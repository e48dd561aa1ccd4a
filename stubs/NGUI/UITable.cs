// Replacement for NGUI's UITable, written from the callers in src: Reposition lays the active children out in rows
// of `columns` cells (0: one column), each cell as large as its widgets, top to bottom, sorted by name if asked.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays the children out as a grid: each column as wide as its widest scaled widget bounds, each
/// row as tall as its tallest, rows going down, padding around each cell; runs at Start and when
/// repositionNow is set.
/// </summary>
public class UITable : MonoBehaviour
{
	public int columns = 0;
	public Vector2 padding = Vector2.zero;
	public bool sorted = false;
	public bool hideInactive = true;
	public bool repositionNow = false;

	void Start()
	{
		Reposition();
	}

	void LateUpdate()
	{
		if (repositionNow)
		{
			repositionNow = false;
			Reposition();
		}
	}

	List<Transform> Children()
	{
		List<Transform> list = new List<Transform>();
		Transform t = transform;
		for (int i = 0; i < t.childCount; i++)
		{
			Transform child = t.GetChild(i);
			if (child != null && (!hideInactive || child.gameObject.activeSelf)) list.Add(child);
		}
		if (sorted) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
		return list;
	}

	public void Reposition()
	{
		List<Transform> children = Children();
		if (children.Count == 0) return;
		int cols = columns > 0 ? columns : 1;
		Bounds[] bounds = new Bounds[children.Count];
		int rows = (children.Count + cols - 1) / cols;
		float[] colWidth = new float[cols];
		float[] rowHeight = new float[rows];
		for (int i = 0; i < children.Count; i++)
		{
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(children[i]);
			Vector3 s = children[i].localScale;
			b.SetMinMax(new Vector3(b.min.x * s.x, b.min.y * s.y, b.min.z * s.z), new Vector3(b.max.x * s.x, b.max.y * s.y, b.max.z * s.z));
			bounds[i] = b;
			int c = i % cols, r = i / cols;
			colWidth[c] = Mathf.Max(colWidth[c], b.size.x);
			rowHeight[r] = Mathf.Max(rowHeight[r], b.size.y);
		}
		float y = 0f;
		for (int r = 0; r < rows; r++)
		{
			float x = 0f;
			for (int c = 0; c < cols; c++)
			{
				int i = r * cols + c;
				if (i >= children.Count) break;
				Bounds b = bounds[i];
				Vector3 pos = children[i].localPosition;
				pos.x = x + padding.x - b.min.x;
				pos.y = -(y + padding.y) - b.max.y;
				children[i].localPosition = pos;
				x += colWidth[c] + padding.x * 2f;
			}
			y += rowHeight[r] + padding.y * 2f;
		}
	}
}
