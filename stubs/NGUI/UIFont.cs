// Replacement for NGUI's UIFont (with the game's dynamic-font hooks), written from the callers and from the game's
// subclass UIDynFont: a bitmap font over an atlas, or a stand-in for another font (replacement).
using UnityEngine;

public class UIFont : MonoBehaviour
{
	BMFont mFont = new BMFont();
	UIAtlas mAtlas;
	Material mMat;
	UIFont mReplacement;

	public BMFont bmFont
	{
		get { return mReplacement != null && mReplacement != this ? mReplacement.bmFont : mFont; }
	}

	public int texWidth
	{
		get { return bmFont.texWidth; }
	}

	public int texHeight
	{
		get { return bmFont.texHeight; }
	}

	public UIAtlas atlas
	{
		get { return mReplacement != null && mReplacement != this ? mReplacement.atlas : mAtlas; }
		set { mAtlas = value; }
	}

	public Material material
	{
		get
		{
			if (mReplacement != null && mReplacement != this) return mReplacement.material;
			return mAtlas != null ? mAtlas.spriteMaterial : mMat;
		}
	}

	/// <summary>The font this one stands for (itself for a dynamic font).</summary>
	public UIFont replacement
	{
		get { return mReplacement; }
		set { mReplacement = value; }
	}

	public virtual BMGlyph GetGlyph(int index, int size)
	{
		return bmFont.GetGlyph(index);
	}

	public virtual void RebuildFontTexture(string text, int fontSize, FontStyle style)
	{
	}

	public virtual bool isDynFont()
	{
		return false;
	}

	public virtual bool useExtEmotionAtlas()
	{
		return false;
	}
}
