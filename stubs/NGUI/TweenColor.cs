// Replacement for NGUI's TweenColor (with the game's child colouring: InitAllChildsColor, IgnoreChild, OnlyAlpha),
// written from the callers in src: it tweens the colour of the widget on its object, or of every widget under it.
using System.Collections.Generic;
using UnityEngine;

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;
	/// <summary>Names of children whose widgets keep their colour.</summary>
	public string[] IgnoreChild;
	/// <summary>Only the alpha changes; each widget keeps its own r, g, b.</summary>
	public bool OnlyAlpha = false;

	Color Param_from;
	Color Param_to;
	UIWidget mWidget;
	List<UIWidget> mChildren;

	void Awake()
	{
		Param_duration = duration;
		Param_delay = delay;
		Param_from = from;
		Param_to = to;
		mWidget = GetComponent<UIWidget>();
	}

	protected override void ResetParam()
	{
		from = Param_from;
		to = Param_to;
		duration = Param_duration;
		delay = Param_delay;
	}

	public Color color
	{
		get
		{
			if (mWidget == null) mWidget = GetComponent<UIWidget>();
			return mWidget != null ? mWidget.color : Color.white;
		}
		set
		{
			if (mChildren != null)
			{
				foreach (UIWidget w in mChildren) Apply(w, value);
				return;
			}
			if (mWidget == null) mWidget = GetComponent<UIWidget>();
			Apply(mWidget, value);
		}
	}

	void Apply(UIWidget w, Color c)
	{
		if (w == null) return;
		if (OnlyAlpha) w.alpha = c.a;
		else w.color = c;
	}

	bool Ignored(Transform t)
	{
		if (IgnoreChild == null) return false;
		for (Transform p = t; p != null && p != transform; p = p.parent)
			foreach (string name in IgnoreChild)
				if (p.name == name) return true;
		return false;
	}

	/// <summary>From now on the tween colours the widgets of all children (allChild) rather than only its own.
	/// Meshes (allMesh) have no colour in this replacement.</summary>
	public void InitAllChildsColor(bool allChild, bool allMesh)
	{
		mChildren = null;
		if (!allChild) return;
		mChildren = new List<UIWidget>();
		foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
			if (w != null && !Ignored(w.transform)) mChildren.Add(w);
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		color = new Color(from.r + (to.r - from.r) * factor, from.g + (to.g - from.g) * factor,
			from.b + (to.b - from.b) * factor, from.a + (to.a - from.a) * factor);
	}

	static TweenColor Start(TweenColor comp, Color from, Color to)
	{
		comp.from = from;
		comp.to = to;
		comp.SampleIfInstant();
		return comp;
	}

	public static TweenColor Begin(GameObject go, float duration, Color color, bool bReset = false)
	{
		TweenColor comp = UITweener.Begin<TweenColor>(go, duration, bReset);
		return Start(comp, comp.color, color);
	}

	public static TweenColor Begin(GameObject go, float duration, Color fromColor, Color toColor, bool bReset)
	{
		TweenColor comp = UITweener.Begin<TweenColor>(go, duration, bReset);
		comp.color = fromColor;
		return Start(comp, fromColor, toColor);
	}

	public static TweenColor Begin(GameObject go, float duration, float delay, Color fromColor, Color toColor, bool bReset = false)
	{
		TweenColor comp = UITweener.Begin<TweenColor>(go, duration, delay, bReset);
		comp.color = fromColor;
		return Start(comp, fromColor, toColor);
	}

	public static TweenColor Begin(GameObject go, int group, float duration, float delay, Color fromColor, Color toColor, bool bReset = false)
	{
		TweenColor comp = UITweener.Begin<TweenColor>(go, group, duration, delay, bReset);
		comp.color = fromColor;
		return Start(comp, fromColor, toColor);
	}
}
