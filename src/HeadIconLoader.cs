using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the built-in head icons and other icons packed as "iconpkg" assets onto UITextures, or
/// hands them to a callback by unique id. One entry a name, shared by every user and counted:
/// each LoadIcon is matched by one Delete, and the asset is released when the count reaches zero.
/// </summary>
public class HeadIconLoader
{
	class Waiter
	{
		public UITexture m_Tex;
		public UserHeadIconWidget.PicLoadCallBack m_TexCallBack;
		public int m_UniqueId;
		public PicLoadCallBack2 m_IdCallBack;
	}

	class Entry
	{
		public string m_szName;
		public string m_szAsset;
		public Texture2D m_Tex;
		public Texture2D m_TexAlpha;
		public Material m_Material;
		public int m_nRef;
		public bool m_bLoaded;
		public List<Waiter> m_lstWaiter = new List<Waiter>();
	}

	private static readonly HeadIconLoader s_Instance = new HeadIconLoader();

	public static HeadIconLoader Instance
	{
		get { return s_Instance; }
	}

	private Dictionary<string, Entry> m_dicEntry = new Dictionary<string, Entry>();

	public void LoadIcon(string szName, UITexture tex)
	{
		LoadIcon(szName, tex, null);
	}

	public void LoadIcon(string szName, UITexture tex, UserHeadIconWidget.PicLoadCallBack callBack)
	{
		Load(szName, new Waiter { m_Tex = tex, m_TexCallBack = callBack });
	}

	public void LoadIcon(string szName, int iUniqueId, PicLoadCallBack2 callBack)
	{
		Load(szName, new Waiter { m_UniqueId = iUniqueId, m_IdCallBack = callBack });
	}

	public void Delete(string szName, UITexture tex)
	{
		if (string.IsNullOrEmpty(szName))
			return;
		Entry entry;
		if (!m_dicEntry.TryGetValue(szName, out entry))
			return;

		if (null != tex)
		{
			tex.material = null;
			// Only the one waiter this Delete matches: a new load onto the same texture may wait behind it.
			int index = entry.m_lstWaiter.FindIndex(w => w.m_Tex == tex);
			if (index >= 0)
				entry.m_lstWaiter.RemoveAt(index);
		}

		entry.m_nRef--;
		if (entry.m_nRef > 0)
			return;

		m_dicEntry.Remove(szName);
		if (null != entry.m_Material)
			Material.DestroyImmediate(entry.m_Material);
		if (!string.IsNullOrEmpty(entry.m_szAsset))
			IconAssetMgr.DeleteAsset(entry.m_szAsset, true);
	}

	private void Load(string szName, Waiter waiter)
	{
		if (string.IsNullOrEmpty(szName))
			return;

		Entry entry;
		if (m_dicEntry.TryGetValue(szName, out entry))
		{
			entry.m_nRef++;
			if (entry.m_bLoaded)
				Flush(entry, waiter);
			else
				entry.m_lstWaiter.Add(waiter);
			return;
		}

		entry = new Entry();
		entry.m_szName = szName;
		entry.m_nRef = 1;
		entry.m_lstWaiter.Add(waiter);
		m_dicEntry.Add(szName, entry);
		IconAssetMgr.LoadAsset(szName, AssetLoadCallback, null, new ParamData(szName));
	}

	private static void AssetLoadCallback(AssetInfo pInfo, ParamData Param)
	{
		if (null == pInfo)
			return;

		Entry entry;
		if (null == Param || !Instance.m_dicEntry.TryGetValue(Param.szParam, out entry) || entry.m_bLoaded)
		{
			// Everyone who asked for it has let it go before it arrived.
			IconAssetMgr.DeleteAsset(pInfo.szName, true);
			return;
		}

		entry.m_szAsset = pInfo.szName;
		entry.m_Tex = pInfo.ResTex;
		entry.m_TexAlpha = pInfo.ResTexAlpha;
		entry.m_bLoaded = true;

		for (int i = 0; i < entry.m_lstWaiter.Count; ++i)
			Flush(entry, entry.m_lstWaiter[i]);
		entry.m_lstWaiter.Clear();
	}

	private static void Flush(Entry entry, Waiter waiter)
	{
		if (null != waiter.m_Tex)
		{
			if (null == entry.m_Material)
				entry.m_Material = new Material(Shader.Find(GlobalFunction.GetUITextureShader(null != entry.m_TexAlpha)));
			waiter.m_Tex.material = entry.m_Material;
			waiter.m_Tex.mainTexture = entry.m_Tex;
			waiter.m_Tex.mainTextureAlpha = entry.m_TexAlpha;
			if (null != waiter.m_TexCallBack)
				waiter.m_TexCallBack(waiter.m_Tex, entry.m_Tex, entry.m_TexAlpha);
		}
		if (null != waiter.m_IdCallBack)
			waiter.m_IdCallBack(waiter.m_UniqueId, entry.m_szName, entry.m_Tex, entry.m_TexAlpha);
	}
}
