// Replacement for NGUI's UITexture (with the game's mainTextureAlpha and shader), written from the callers in src:
// it keeps its texture, material and shader; drawing is nothing.
using UnityEngine;

public class UITexture : UIWidget
{
	Texture mTexture;
	Texture mTextureAlpha;
	Shader mShader;

	public Texture mainTexture
	{
		get { return mTexture; }
		set { if (mTexture != value) { mTexture = value; MarkAsChanged(); } }
	}

	/// <summary>The separate alpha texture the game pairs with mainTexture.</summary>
	public Texture mainTextureAlpha
	{
		get { return mTextureAlpha; }
		set { if (mTextureAlpha != value) { mTextureAlpha = value; MarkAsChanged(); } }
	}

	public Shader shader
	{
		get { return mShader; }
		set { if (mShader != value) { mShader = value; MarkAsChanged(); } }
	}

}
