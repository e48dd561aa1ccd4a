/*
 * Turns a TrueType font, looked up by name, into an NGUI bitmap font at run time. RebuildFont
 * finds the font, and RebuildAtlas points a one-sprite dummy atlas at the font's texture.
 * RebuildFontTexture asks Unity to rasterise the requested characters, then copies each
 * character's UV rectangle and metrics into a BMFont kept for each font size in mapBMFont. When
 * Unity rebuilds the texture, the callback stores the new size and marks every active label
 * changed. Emotion symbols from the expression table are registered on the shared bmFont.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Runtime.CompilerServices;

[AddComponentMenu("NGUI/UI/Dyn Font")]
[ExecuteInEditMode]
public class UIDynFont : UIFont
{   
	/// <summary>
	/// Name passed to NGUITools.FindTTFFont; changing it through dynFontName drops the cached font.
	/// </summary>
	public string mDynFontName;
    /// <summary>
    /// Atlas whose material is made to share the dynamic font's texture; while it is null,
    /// RebuildAtlas logs an error and does nothing.
    /// </summary>
    public UIAtlas mDummyAtlas;

    [System.NonSerialized]
    private Font mDynFont;
    [System.NonSerialized]
    private string mFontRebuildText;
	[System.NonSerialized]
	private Hashtable mapBMFont = new Hashtable();
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void Start()
	{
		RebuildFont();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void RebuildFont()
	{
		if(null == mDynFont)
		{
			mDynFont = NGUITools.FindTTFFont(mDynFontName);
		}
		
		if(null == mDynFont)
		{
			ClientLog.Instance.LogErrorEx("Dyn Font: " + mDynFontName + " Not Found.");
			return;
		}
		
		RebuildAtlas();
		
		this.replacement = this;
	}
	
	#region Dummy Altas 
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void RebuildAtlas()
	{
		if(null == this.mDummyAtlas)
		{
            ClientLog.Instance.LogErrorEx("Dyn Font Need Dummy Atlas");
            return;
		}
		
		// RebuildFont returns before calling back into this method when the font is missing, so
		// this mutual call ends after one round.
		if(null == mDynFont)
		{
            RebuildFont();
            if(null == mDynFont) return;
		}
		
		if (mDummyAtlas.spriteMaterial.mainTexture != mDynFont.material.mainTexture && null != mDynFont.material.mainTexture)
		{
            mDummyAtlas.spriteMaterial.mainTexture = mDynFont.material.mainTexture;
		}
		
        // When the atlas lacks the DynFont sprite, every existing sprite is removed, leaving one
        // empty sprite in texture coordinates.
        if (mDummyAtlas.GetSprite("DynFont") == null)
        {
            mDummyAtlas.spriteList.Clear();
            mDummyAtlas.coordinates = UIAtlas.Coordinates.TexCoords;
            UIAtlas.Sprite newSprite = new UIAtlas.Sprite();
            newSprite.name = "DynFont";
            mDummyAtlas.spriteList.Add(newSprite);
        }

        atlas = mDummyAtlas;

	}
	public Font dynFont { [MethodImpl(MethodImplOptions.NoInlining)] get { return mDynFont; } }

    public string dynFontName
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)] 
		get 
		{ 
		    return mDynFontName; 
		} 
		[MethodImpl(MethodImplOptions.NoInlining)] 
		set 
		{ 
			if (mDynFontName != value)
			{
				if (material) material.mainTexture = null;
                mDynFontName = value;
                // Clearing the cached font makes DynFontLegacyCheck run RebuildFont, which looks
                // up the new name.
                mDynFont = null;
				bmFont.Clear();
				DynFontLegacyCheck();
				// 需要强制创建一下font, 否则需要点击一下字母链接才能刷出正确的字符
				bmFont.GetGlyph('A', true);
			}
		} 
	}
    public UIAtlas dummyAtlas
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return mDummyAtlas;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (mDummyAtlas != value)
            {
                mDummyAtlas = value;
                RebuildAtlas();
            }
        }
    }
	#endregion

	#region BMFont -- 词典

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override BMGlyph GetGlyph(int index, int size)
	{
		// Glyphs are read from the BMFont for this size, which is created with an 'A' glyph if the
		// size was not requested before.
		BMFont charMap = GetSizeBMFont(size);
		return charMap.GetGlyph(index);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ResetEmotions()
	{
		ClientDataLoader dataLoader = GlobalScriptInstanceMgr.Instance._DataLoader;
		// 表情替换完成 或 ClientDataLoader不存在 或 单机初始化阶段 不再进行多次替换操作以免影响性能
		if(null == dataLoader || !dataLoader.IsSecondDataLoad())
		{
			return;
		}

		// 如果配置中不存在则忽略不再设定
        if(null == DataLoader.GetInstance().mExpressionTxtMap.VExpressionTxt)
        {
            return;
        }

        // This count is compared with every table entry, but only entries with Type 0 become
        // symbols below, so a table with other types never matches and the symbols are rebuilt on
        // each call.
        if (GetEmotionCount() == DataLoader.GetInstance().mExpressionTxtMap.VExpressionTxt.Count)
        {
            return;
        }

		bmFont.ClearSymbol();
         IEnumerator itr = DataLoader.GetInstance().mExpressionTxtMap.VExpressionTxt.Values.GetEnumerator();

        try
        {
            while (itr.MoveNext())
            {
                ExpressionTxt psExpressionTxt = itr.Current as ExpressionTxt;

                if (null == psExpressionTxt || psExpressionTxt.Type != 0) continue;

                string szCurString = psExpressionTxt.SzExpression;

                // GetSymbol with true fetches or adds the symbol for this expression string; its
                // size comes from the table's display width and height, and its position is set to
                // zero.
                BMSymbol psSymbol = bmFont.GetSymbol(szCurString, true);
                psSymbol.x = 0;
                psSymbol.y = 0;
                psSymbol.width = psExpressionTxt.ShowWidth;
                psSymbol.height = psExpressionTxt.ShowHeight;
            }
        }
        finally
        {
            IDisposable psDisposable = (IDisposable)itr;
            psDisposable.Dispose();
        }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetEmotionCount()
	{
		return bmFont.symbols.Count;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void RebuildFontTexture(string szText, int nFontSize, FontStyle nFontStyle)
	{
		if(string.IsNullOrEmpty(szText))
		{
			return;
		}

		ResetEmotions();
		
		if(null == mDynFontName)
		{
			return;
		}
		
		DynFontLegacyCheck();
		
		if(null == dynFont)
		{
            return;
		}
		
		this.BMFontLegacyCheck(nFontSize);
		
		// 去掉换行和TAB
		szText = szText.Replace('\r', '0');
		szText = szText.Replace('\n', '0');
		szText = szText.Replace('\t', '0');
		mFontRebuildText = szText;
		
		// The callback is set before characters are requested because the request can make Unity
		// rebuild the texture, which moves earlier glyphs; the callback then refreshes the size
		// and the labels.
		dynFont.textureRebuildCallback = RebuildFontTextureCallBack;
		
		try
		{
			dynFont.RequestCharactersInTexture(szText, nFontSize, nFontStyle);
		}
		catch (System.Exception)
		{
		}
		
		RebuildFontGlyph(szText, nFontSize, nFontStyle);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void RebuildFontTextureCallBack()
	{
		int nWidth = dynFont.material.mainTexture.width;
		int nHeight = dynFont.material.mainTexture.height;
		
		ResetDynFontTextWidth(nWidth, nHeight);

		// Every active UILabel is marked changed only after the new texture size has been stored.
		RebuildAllLabel();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void ResetDynFontTextWidth(int width, int height)
	{
		bmFont.texWidth = width;
		bmFont.texHeight = height;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void DynFontLegacyCheck()
	{
		if(null == mDynFont)
		{
            RebuildFont();
		}
		else if(null == atlas)
		{
            RebuildAtlas();
            this.replacement = this;
		}
		
		if (null != dynFont && null != dynFont.material && null != dynFont.material.mainTexture)
		{
		    int nWidth = dynFont.material.mainTexture.width;
		    int nHeight = dynFont.material.mainTexture.height;

		    // The texture size is copied into bmFont only when it differs from texWidth and
		    // texHeight.
		    if (texWidth != nWidth || texHeight != nHeight)
		    {
			    ResetDynFontTextWidth(nWidth, nHeight);
		    }
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void BMFontLegacyCheck(int fontSize)
	{
		// 先默认创建以防部分界面(未选择名字之类的界面)
		if(!mapBMFont.Contains(fontSize))
		{
			BMFont bmFont = new BMFont();
			bmFont.charSize = fontSize;
			bmFont.GetGlyph('A', true);
			mapBMFont.Add(fontSize, bmFont);
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	BMFont GetSizeBMFont(int nFontSize)
	{
		BMFontLegacyCheck(nFontSize);
		return (BMFont)this.mapBMFont[nFontSize];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void RebuildFontGlyph(string szText, int nFontSize, FontStyle nFontStyle)
	{
		BMFont charMap = GetSizeBMFont(nFontSize); 
		
		charMap.charSize = nFontSize;
		
		string szCurText = szText;
		
		for(int i=0; i<szCurText.Length; ++i)
		{
			char szCurTextChar = szCurText[i];
			
			int nCurError = szCurTextChar;
			
			CharacterInfo characterInfo;
			
			bool bInfo = dynFont.GetCharacterInfo(szCurTextChar, out characterInfo, nFontSize, nFontStyle);
			
			// Characters Unity returns no info for are logged and skipped, so any earlier glyph
			// for that index stays unchanged.
			if(!bInfo)
			{
				ClientLog.Instance.LogWarning("DynFont + not found!");
				continue;
			}
			
		    BMGlyph glyph = charMap.GetGlyph(nCurError, true);

			// UVs are scaled to pixels and y is flipped from the bottom: with a 512 by 256 texture
			// and uv (0.25, 0.5), x is 128 and y is 256 - 128 = 128. Height takes the absolute
			// value because the UV height may be negative.
			glyph.x = (int)(characterInfo.uv.x * texWidth);
			glyph.y = texHeight - (int)(characterInfo.uv.y * texHeight);
			glyph.width = (int)(characterInfo.uv.width * texWidth);
			glyph.height = (int)(Mathf.Abs(characterInfo.uv.height) * texHeight);
			glyph.offsetX = Mathf.RoundToInt(characterInfo.vert.x);
			//新规则 origin vn 20 cn 16
			if(CommonDefines.IsVNVersion())
			{
				// Font size minus a base of 20 is added here: for size 20 and vert.y -3 this gives
				// 3, while the 16 branch below gives 7.
				glyph.offsetY = Mathf.RoundToInt(-characterInfo.vert.y + (nFontSize - 20));
			}
			else
			{
				glyph.offsetY = Mathf.RoundToInt(-characterInfo.vert.y + (nFontSize - 16));
			}
			
			glyph.advance = (int)(characterInfo.width);
		    glyph.channel = 0;
            glyph.flipped = characterInfo.flipped;
		}
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool useExtEmotionAtlas()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool isDynFont()
    {
        return true;
    }
    #endregion

    #region help function

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RebuildAllLabel()
    {
        foreach (UILabel label in NGUITools.FindActive<UILabel>())
            label.MarkAsChanged();
    }

    #endregion
}
