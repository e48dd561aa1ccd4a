// Replacement for NGUI's UISprite, written from the callers in src: it keeps its atlas and sprite name; drawing is
// nothing. MakePixelPerfect scales the transform to the sprite's size, as NGUI does.
using UnityEngine;

public class UISprite : UIWidget
{
	[SerializeField] UIAtlas mAtlas;
	string mSpriteName = string.Empty;

	public UIAtlas atlas
	{
		get { return mAtlas; }
		set { if (mAtlas != value) { mAtlas = value; MarkAsChanged(); } }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set
		{
			string v = value ?? string.Empty;
			if (mSpriteName != v) { mSpriteName = v; MarkAsChanged(); }
		}
	}

	/// <summary>The atlas entry named spriteName, or null.</summary>
	public UIAtlas.Sprite sprite
	{
		get { return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null; }
	}

	public override Material material
	{
		get { return mAtlas != null ? mAtlas.spriteMaterial : base.material; }
		set { base.material = value; }
	}

	public override void MakePixelPerfect()
	{
		UIAtlas.Sprite sp = sprite;
		if (sp != null)
		{
			Vector3 scale = cachedTransform.localScale;
			scale.x = Mathf.RoundToInt(sp.outer.width);
			scale.y = Mathf.RoundToInt(sp.outer.height);
			scale.z = 1f;
			cachedTransform.localScale = scale;
		}
		base.MakePixelPerfect();
	}

	/// <summary>Sets the transform's size to the sprite's inner rectangle.</summary>
	public void FixSpriteSize()
	{
		UIAtlas.Sprite sp = sprite;
		if (sp == null) return;
		cachedTransform.localScale = new Vector3(sp.inner.width, sp.inner.height, 1f);
	}
}
