// Replacement for NGUI's UIButtonColor: the base of UIButton; it knows the widget whose colour shows the button's
// state (tweenTarget, its own object by default) and that widget's normal colour. Its hover/press tinting is drawing,
// which is nothing here.
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
	public GameObject tweenTarget;

	bool mInit = false;
	Color mDefaultColor = Color.white;
	UIWidget mWidget;

	protected UIWidget targetWidget
	{
		get { Init(); return mWidget; }
	}

	/// <summary>The colour the target widget has when the button is enabled.</summary>
	public Color defaultColor
	{
		get { Init(); return mDefaultColor; }
	}

	void Init()
	{
		if (mInit) return;
		mInit = true;
		if (tweenTarget == null) tweenTarget = gameObject;
		mWidget = tweenTarget.GetComponent<UIWidget>();
		if (mWidget != null) mDefaultColor = mWidget.color;
	}
}
