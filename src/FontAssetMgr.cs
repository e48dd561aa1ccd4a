/*
 * Requests fonts by name. A font that is already available (the lowercase name "msyh", or one
 * NGUITools.FindTTFFont finds) is reported ready at once. Any other font is loaded from a
 * "<lowercased name>_fontpkg" bundle, which is downloaded first when it is not stored locally.
 * Both routes end in LoadFontCallBack, which registers the loaded Font with
 * NGUITools.AddExtraFont. The download route reaches it through DownloadFontCallBack, which
 * unpacks a FontDownParam to start the same bundle load.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public static class FontAssetMgr
{
	public class FontDownParam : BaseLoadParam
	{
		public string szName = string.Empty;

		public AssetLoadCallback Callback;

		public ParamData paramData;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FontDownParam()
		{
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool LoadFontAsset(string szFontName)
	{
		// A null, empty or "0" name means no font, so nothing is requested.
		if (szFontName == null || szFontName.Equals(string.Empty) || szFontName.Equals("0"))
		{
			return false;
		}
		// The name is lowercased only for the "msyh" check and the bundle name. For example,
		// "Arial" becomes "arial_fontpkg", while the ParamData below is built from "Arial"
		// unchanged.
		string text = szFontName.ToLower();
		if (text == "msyh")
		{
			return true;
		}
		if (NGUITools.FindTTFFont(szFontName) != null)
		{
			return true;
		}
		text += "_fontpkg";
		ParamData paramData = new ParamData(szFontName);
		if (!AssetDownloader.GetInstance().IsFileExistLocal(text, EAssetType.ASSET_FONT))
		{
			FontDownParam fontDownParam = new FontDownParam();
			fontDownParam.szName = text;
			fontDownParam.Callback = LoadFontCallBack;
			fontDownParam.paramData = paramData;
			AssetDownloader.GetInstance().DownloadAsset(text, EAssetType.ASSET_FONT, DownloadFontCallBack, new ParamData(fontDownParam));
		}
		else
		{
			AssetLoader.GetInstance().LoadAssetBundle(text, EAssetType.ASSET_FONT, EAssetResType.Font, LoadFontCallBack, paramData);
		}
		// True means a request was issued, not that the font has finished loading.
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void DownloadFontCallBack(bool bDownloadError, ParamData Param)
	{
		FontDownParam fontDownParam = (FontDownParam)Param.LoadParam;
		if (!bDownloadError)
		{
			if (fontDownParam != null)
			{
				AssetLoader.GetInstance().LoadAssetBundle(fontDownParam.szName, EAssetType.ASSET_FONT, EAssetResType.Font, fontDownParam.Callback, null, fontDownParam.paramData);
			}
			return;
		}
		// On failure the callback still runs, but with a null AssetInfo, so LoadFontCallBack
		// returns without registering anything.
		if (fontDownParam != null && fontDownParam.Callback != null)
		{
			fontDownParam.Callback(null, fontDownParam.paramData);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void LoadFontCallBack(AssetInfo pInfo, ParamData Param)
	{
		if (pInfo == null)
		{
			return;
		}
		if (null == pInfo.ResFont)
		{
			return;
		}
		Font resFont = pInfo.ResFont;
		NGUITools.AddExtraFont(Param.szParam, resFont);
	}
}
