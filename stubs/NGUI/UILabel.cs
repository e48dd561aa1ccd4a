// Replacement for NGUI's UILabel (with the game's additions: MsgId, gradient, extension widgets), written from the
// callers in src. It keeps its text (serialized as NGUI's, so a copy shows it) and style; its sizes are measured from
// the text (one glyph = fontSize wide, half that for ASCII), nothing is drawn.
using System.Text;
using UnityEngine;

public class UILabel : UIWidget
{
	public enum Effect
	{
		None,
	}

	public enum LabelStyle
	{
		PlayerName,
	}

	[SerializeField] string mText = string.Empty;
	[SerializeField] int mMsgId = 0;
	int mFontSize = 20;
	int mLineWidth = 0;
	int mMaxLineCount = 0;
	Effect mEffectStyle = Effect.None;
	Color mEffectColor = Color.black;
	Vector2 mEffectDistance = Vector2.one;
	bool mApplyGradient = false;
	Color mGradientTop = Color.white;
	Color mGradientBottom = Color.white;

	public float spacingY = 0f;
	public bool AutoMove = false;
	public bool isEncodingN = false;

	public string text
	{
		get { return mText; }
		set
		{
			string v = value ?? string.Empty;
			if (mText != v) { mText = v; MarkAsChanged(); }
		}
	}

	/// <summary>Id of the message table line the label shows; setting it shows that line's text.</summary>
	public int MsgId
	{
		get { return mMsgId; }
		set { mMsgId = value; text = DataLoader.GetInstance().GetMessageTxt(value); MarkAsChanged(); }
	}

	// A label saved with a message id shows that line's text when it wakes.
	void Awake()
	{
		if (mMsgId != 0) text = DataLoader.GetInstance().GetMessageTxt(mMsgId);
	}

	public int fontSize
	{
		get { return mFontSize; }
		set { if (mFontSize != value) { mFontSize = value; MarkAsChanged(); } }
	}

	/// <summary>Wrap width in pixels; 0 means no wrapping.</summary>
	public int lineWidth
	{
		get { return mLineWidth; }
		set { if (mLineWidth != value) { mLineWidth = value; MarkAsChanged(); } }
	}

	/// <summary>Most lines shown; 0 means no limit.</summary>
	public int maxLineCount
	{
		get { return mMaxLineCount; }
		set { if (mMaxLineCount != value) { mMaxLineCount = value; MarkAsChanged(); } }
	}

	public Effect effectStyle
	{
		get { return mEffectStyle; }
		set { mEffectStyle = value; MarkAsChanged(); }
	}

	public Color effectColor
	{
		get { return mEffectColor; }
		set { mEffectColor = value; MarkAsChanged(); }
	}

	public Vector2 effectDistance
	{
		get { return mEffectDistance; }
		set { mEffectDistance = value; MarkAsChanged(); }
	}

	public bool applyGradient
	{
		get { return mApplyGradient; }
		set { mApplyGradient = value; MarkAsChanged(); }
	}

	public Color gradientTop
	{
		get { return mGradientTop; }
		set { mGradientTop = value; MarkAsChanged(); }
	}

	public Color gradientBottom
	{
		get { return mGradientBottom; }
		set { mGradientBottom = value; MarkAsChanged(); }
	}

	/// <summary>The text as shown: colour codes ([rrggbb], [-]) taken out.</summary>
	string PlainText()
	{
		if (mText.IndexOf('[') < 0) return mText;
		StringBuilder sb = new StringBuilder(mText.Length);
		for (int i = 0; i < mText.Length; i++)
		{
			char c = mText[i];
			if (c == '[')
			{
				if (i + 2 < mText.Length && mText[i + 1] == '-' && mText[i + 2] == ']') { i += 2; continue; }
				if (i + 7 < mText.Length && mText[i + 7] == ']' && IsHex(mText, i + 1, 6)) { i += 7; continue; }
			}
			sb.Append(c);
		}
		return sb.ToString();
	}

	static bool IsHex(string s, int start, int count)
	{
		for (int i = start; i < start + count; i++)
			if (!System.Uri.IsHexDigit(s[i])) return false;
		return true;
	}

	float GlyphWidth(char c)
	{
		return c < 0x80 ? mFontSize * 0.5f : mFontSize;
	}

	/// <summary>Width of the widest line and the number of lines, after wrapping at lineWidth and cutting at maxLineCount.</summary>
	void Measure(out float width, out int lines, bool trailingSpace)
	{
		width = 0f;
		lines = 0;
		string[] parts = PlainText().Split('\n');
		foreach (string part in parts)
		{
			float w = 0f;
			int n = 1;
			foreach (char c in part)
			{
				float g = GlyphWidth(c);
				if (mLineWidth > 0 && w + g > mLineWidth && w > 0f)
				{
					if (w > width) width = w;
					w = 0f;
					n++;
				}
				w += g;
			}
			if (trailingSpace) w += GlyphWidth(' ');
			if (w > width) width = w;
			lines += n;
		}
		if (mMaxLineCount > 0 && lines > mMaxLineCount) lines = mMaxLineCount;
	}

	public int lineCount
	{
		get { float w; int n; Measure(out w, out n, false); return n; }
	}

	/// <summary>Size of the shown text in pixels.</summary>
	public Vector2 realTextSize
	{
		get
		{
			float w; int n; Measure(out w, out n, false);
			return new Vector2(w, n * (mFontSize + spacingY));
		}
	}

	/// <summary>As realTextSize, with the width of one trailing space added.</summary>
	public Vector2 realTextSizeWithRightTextSpace
	{
		get
		{
			float w; int n; Measure(out w, out n, true);
			return new Vector2(w, n * (mFontSize + spacingY));
		}
	}

	/// <summary>Size of the shown text in units of the font size (the label's scale is the font size).</summary>
	public Vector2 textRelativeSize
	{
		get
		{
			Vector2 v = realTextSize;
			return mFontSize > 0 ? new Vector2(v.x / mFontSize, v.y / mFontSize) : Vector2.zero;
		}
	}

	public override Vector2 relativeSize
	{
		get
		{
			Vector2 v = textRelativeSize;
			if (v.x == 0f && v.y == 0f) return Vector2.one;
			return v;
		}
	}

	/// <summary>Takes the look and the text of another label.</summary>
	public void CopyLabelSetting(UILabel other)
	{
		if (other == null) return;
		text = other.text;
		color = other.color;
		pivot = other.pivot;
		fontSize = other.fontSize;
		lineWidth = other.lineWidth;
		maxLineCount = other.maxLineCount;
		effectStyle = other.effectStyle;
		effectColor = other.effectColor;
		effectDistance = other.effectDistance;
		applyGradient = other.applyGradient;
		gradientTop = other.gradientTop;
		gradientBottom = other.gradientBottom;
		spacingY = other.spacingY;
	}

	/// <summary>Gives another label this label's look and text.</summary>
	public void CopyTo(UILabel target)
	{
		if (target == null) return;
		target.CopyLabelSetting(this);
		target.text = text;
	}

	/// <summary>Receives an extension widget (icon, link …) built for this label's text and hangs it under the label.</summary>
	internal void OnExtWidgetBuildCallBack(GameObject objWidget, ELabelExtWidgetType eType)
	{
		if (objWidget == null) return;
		objWidget.transform.parent = cachedTransform;
		objWidget.layer = gameObject.layer;
	}
}
