// Replacement for NGUI's UIInput (with the game's additions), written from the callers in src. It keeps its text
// (cut to maxChars) and shows it, or defaultText when empty and not selected, in its label. Selecting it (by a click,
// or by `selected`) calls onFocus and onKeyboardShow. Typed characters come as the OnInput message, as in NGUI:
// they change the text (backspace removes one) and call onTxtChanged; a newline submits: onSubmit and the message
// functionName (OnSubmit) with the text to eventReceiver, or to its own object when none is set.
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public delegate void OnFocus(bool isSelect, string text);
	public delegate void OnSubmit(string text);

	public UILabel label;
	public int maxChars = 0;
	public UIInput nextFocusInput;
	public bool ignoreDrag = false;
	public GameObject eventReceiver;
	public string functionName = "OnSubmit";

	public OnFocus onFocus;
	public OnSubmit onSubmit;
	public System.Action<Rect> onKeyboardShow;
	public System.Action<string> onTxtChanged;

	string mText = string.Empty;
	string mDefaultText = string.Empty;
	bool mSelected = false;
	bool mCaratShown = false;

	public string text
	{
		get { return mText; }
		set
		{
			string v = value ?? string.Empty;
			if (maxChars > 0 && v.Length > maxChars) v = v.Substring(0, maxChars);
			mText = v;
			UpdateLabel();
		}
	}

	public string defaultText
	{
		get { return mDefaultText; }
		set { mDefaultText = value ?? string.Empty; UpdateLabel(); }
	}

	public bool selected
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			mSelected = value;
			UpdateLabel();
			if (mSelected && onKeyboardShow != null) onKeyboardShow(new Rect(0f, 0f, 0f, 0f));
			if (onFocus != null) onFocus(mSelected, mText);
		}
	}

	public virtual void Awake()
	{
		if (label == null) label = GetComponentInChildren<UILabel>();
		if (label != null && string.IsNullOrEmpty(mDefaultText)) mDefaultText = label.text;
		UpdateLabel();
	}

	void OnSelect(bool isSelected)
	{
		if (enabled) selected = isSelected;
	}

	/// <summary>Per frame NGUI reads the touch keyboard; there is none here (typing comes as OnInput).</summary>
	public virtual void Update()
	{
	}

	void OnInput(string input)
	{
		if (!mSelected || !enabled || input == null) return;
		string before = mText;
		foreach (char c in input)
		{
			if (c == '\b')
			{
				if (mText.Length > 0) mText = mText.Substring(0, mText.Length - 1);
			}
			else if (c == '\r' || c == '\n')
			{
				UpdateLabel();
				if (mText != before && onTxtChanged != null) onTxtChanged(mText);
				before = mText;
				Submit();
			}
			else if (c >= ' ' && (maxChars <= 0 || mText.Length < maxChars))
			{
				mText += c;
			}
		}
		UpdateLabel();
		if (mText != before && onTxtChanged != null) onTxtChanged(mText);
	}

	/// <summary>Blinks the caret of the selected input; shown or not, it is only state here.</summary>
	public virtual void RepeatingFlashCarat()
	{
		mCaratShown = mSelected && !mCaratShown;
	}

	void Submit()
	{
		if (onSubmit != null) onSubmit(mText);
		GameObject target = eventReceiver != null ? eventReceiver : gameObject;
		if (!string.IsNullOrEmpty(functionName))
			target.SendMessage(functionName, mText, SendMessageOptions.DontRequireReceiver);
	}

	void UpdateLabel()
	{
		if (label == null) return;
		label.text = (string.IsNullOrEmpty(mText) && !mSelected) ? mDefaultText : mText;
	}
}
