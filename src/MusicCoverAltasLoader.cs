/*
 * Shares music thumbnail cover atlases among the UISprites that show them: MusicCoverAltasLoader
 * keeps one MusicAltasItem per atlas asset name, with a count of the requests on it. The first
 * request downloads the atlas when it is not local, then loads it; until the load callback
 * instantiates the atlas, each sprite waits in the item's queue and gets its atlas and sprite name
 * once it arrives. Later requests for a loaded atlas set the sprite at once, and DelCover undoes
 * one request, freeing the atlas when the count reaches zero. LoadCoverParam and LoadCoverItem
 * hold the same kind of record for covers drawn on a UITexture with a shared material.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One shared atlas: its asset name, the instantiated atlas object, the count of requests on it and
/// the sprites that wait for it to load.
/// </summary>
public class MusicAltasItem
{
    private string m_strAssetName;
    private GameObject m_objAtlas;
    private int m_nRef;
    private UIAtlas m_Atlas;

    private List<SpriteName> m_lstSprite = new List<SpriteName>();

    public MusicAltasItem()
    {
    }

    /// <summary>
    /// The asset reference is dropped only together with an instantiated atlas object; queued
    /// sprites are forgotten either way.
    /// </summary>
    public void Destory()
    {
        if (null != m_objAtlas)
        {
            UnityEngine.Object.DestroyImmediate(m_objAtlas);
            m_objAtlas = null;
            AssetInfoMgr.Instance.DecRefCount(this.m_strAssetName, true, true);
        }

        this.m_lstSprite.Clear();
    }

    public string AssetName
    {
        get { return this.m_strAssetName; }
        set { this.m_strAssetName = value; }
    }
    public GameObject AtlasObj
    {
        get { return this.m_objAtlas; }
        set 
        { 
            this.m_objAtlas = value;
            // The cached UIAtlas is what Flush gives to sprites; while it is null, Flush does
            // nothing.
            this.m_Atlas = this.m_objAtlas.GetComponent<UIAtlas>();
        }
    }

    public void AddSprite(UISprite sprite, string strSpriteName)
    {
        SpriteName name = new SpriteName();
        name.sprite = sprite;
        name.strName = strSpriteName;
        m_lstSprite.Add(name);
    }

    /// <summary>
    /// Before the atlas is loaded this does nothing, so callers queue the sprite with AddSprite
    /// instead.
    /// </summary>
    public void Flush(UISprite sprite, string strSpriteName)
    {
        if (null == sprite)
            return;
        if (null == m_Atlas) return;
        sprite.atlas = this.m_Atlas;
        sprite.spriteName = strSpriteName;
    }

    /// <summary>
    /// Runs once the atlas is loaded: sets every queued sprite, then empties the queue so later
    /// requests go straight to Flush.
    /// </summary>
    public void FlushAll()
    {
        foreach(SpriteName name in m_lstSprite)
        {
            Flush(name.sprite, name.strName);
        }
        this.m_lstSprite.Clear();
    }

    public int Ref
    {
        get { return this.m_nRef; }
        set { this.m_nRef = value; }
    }

    public class SpriteName
    {
        public string strName;
        public UISprite sprite;
    }

}

public class MusicCoverAltasLoader
{
    /// <summary>
    /// Keyed by the music's thumb cover atlas name, so songs whose covers share an atlas share one
    /// item.
    /// </summary>
    private Dictionary<string, MusicAltasItem> m_dicAltasItem = new Dictionary<string, MusicAltasItem>();

    public MusicCoverAltasLoader()
    {
    }
    readonly static MusicCoverAltasLoader s_Instance = new MusicCoverAltasLoader();

    public static MusicCoverAltasLoader Instance
    {
        get
        {
            return s_Instance;
        }
    }

    /// <summary>
    /// Example: two songs on one atlas, requested before it loads. The first creates the item with
    /// Ref 1 and starts the load; the second finds it, raises Ref to 2 and queues its sprite; when
    /// the load ends both sprites are set.
    /// </summary>
    public void LoadCover(int nId, UISprite sprite)
    {
        MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(nId);

        if (data == null)
        {
            ClientLog.Instance.LogErrorEx("MusicCoverAltasLoader Music Data is null. id is " + nId);
            return;
        }

        string strName = data.M_szThumbCoverAtlas;
        MusicAltasItem item = null;
        if (this.m_dicAltasItem.TryGetValue(strName, out item))
        {
            // Every request counts, whether or not the atlas has arrived, so each one needs its
            // own DelCover.
            item.Ref ++;
            if (null == item.AtlasObj)
            {
                item.AddSprite(sprite, data.M_szThumbCoverSprite);
            }
            else
            {
                item.Flush(sprite, data.M_szThumbCoverSprite);
            }
            return;
        }

        item = new MusicAltasItem();
        item.Ref = 1;
        item.AddSprite(sprite, data.M_szThumbCoverSprite);
        // The item is stored before the load starts, so requests made while it downloads queue on
        // it instead of loading again.
        this.m_dicAltasItem.Add(strName, item);

        if (!AssetDownloader.GetInstance().IsFileExistLocal(strName, EAssetType.ASSET_MUSICINFO))
        {
            AssetDownloader.GetInstance().DownloadAsset(strName, EAssetType.ASSET_MUSICINFO, DownloadMusicInfoCallback, new ParamData(nId, data.M_szThumbCoverSprite));
        }
        else
        {
            LoadAsset(strName, new ParamData(nId, data.M_szThumbCoverSprite));
        }
    }

    /// <summary>
    /// Destroys every atlas and drops all items whatever their counts; a load still running then
    /// finds no item in InitMusicInfo and releases its asset.
    /// </summary>
    public void DeleteAll()
    {
        foreach (MusicAltasItem item in this.m_dicAltasItem.Values)
        {
            if (item != null)
            {
                item.Destory();
            }
        }

        this.m_dicAltasItem.Clear();
    }

    /// <summary>
    /// Undoes one LoadCover for the atlas; a name with no item is ignored.
    /// </summary>
    public void DelCover(string strAssetName)
    {
        MusicAltasItem item = this.GetAtlasItem(strAssetName);

        if (item != null)
        {
            item.Ref --;
            if (item.Ref <= 0)
            {
                bool bHadAtlas = null != item.AtlasObj;
                item.Destory();
                m_dicAltasItem.Remove(strAssetName);

                // Destory already drops the asset reference when the atlas was instantiated, so
                // this only runs when it was not.
                if (!bHadAtlas)
                {
                    this.DeleteAsset(item.AssetName, true);
                }
            }
        }
    }

    public MusicAltasItem GetAtlasItem(string strName)
    {
        MusicAltasItem item = null;
        if (m_dicAltasItem.TryGetValue(strName, out item))
        {
            return item;
        }
        return null;
    }

    /// <summary>
    /// Null, empty and "0" names load nothing and return false; otherwise the bundle load starts
    /// and InitMusicInfo receives its result.
    /// </summary>
    private bool LoadAsset(string szName, ParamData paramData)
    {
        if (szName == null)
        {
            return false;
        }
        else if (szName.Equals(string.Empty))
        {
            return false;
        }
        else if (szName.Equals("0"))
        {
            return false;
        }
        else
        {
            AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_MUSICINFO, EAssetResType.Texture, 
                new AssetLoadCallback(InitMusicInfo), paramData);
            return true;
        }
    }

    /// <summary>
    /// On a download error the cover stays unloaded and its queued sprites are never set.
    /// </summary>
    void DownloadMusicInfoCallback(bool bDownloadError, ParamData Param)
    {
        if (bDownloadError)
            return;

        LoadAsset(Param.szAssetName, Param);
    }

    void InitMusicInfo(AssetInfo pInfo, ParamData paramData)
    {
        if (pInfo == null || null == pInfo.ResObject)
        {
            return;
        }

        MusicAltasItem item = MusicCoverAltasLoader.Instance.GetAtlasItem(paramData.szAssetName);
        if (item == null)
        {
            // The item was freed while its asset loaded, so the reference the load took is given
            // back.
            this.DeleteAsset(paramData.szAssetName, true);
            return;
        }

        // Each item owns its own instance of the loaded object, which Destory later destroys.
        item.AtlasObj = UnityEngine.Object.Instantiate(pInfo.ResObject) as GameObject;
        item.AssetName = paramData.szAssetName;

        item.FlushAll();
    }

    /// <summary>
    /// Returns what AssetInfoMgr.DecRefCount returns, or false for the same names LoadAsset
    /// refuses.
    /// </summary>
    private bool DeleteAsset(string szName, bool bUnloadAllObject)
    {
        if (szName == null)
        {
            return false;
        }
        else if (szName.Equals(string.Empty))
        {
            return false;
        }
        else if (szName.Equals("0"))
        {
            return false;
        }
        return AssetInfoMgr.Instance.DecRefCount(szName, bUnloadAllObject, true);
    }
}

/// <summary>
/// One cover request on a UITexture, with callbacks for completion and for download progress.
/// </summary>
public class LoadCoverParam : ParamData
{
    public string Name;
    public UITexture Tex;
    public LoadCoverDone Callback;
    public AssetDownloadProgress ProgressCallback;

    public LoadCoverParam(string name, UITexture tex, LoadCoverDone callback, AssetDownloadProgress progressCallback)
    {
        Name = name;
        Tex = tex;
        Callback = callback;
        ProgressCallback = progressCallback;
    }
}

/// <summary>
/// One cover texture shared by the UITextures in lstParam, with a single material made on first use
/// for all of them.
/// </summary>
public class LoadCoverItem
{
    public string szAsset;
    public string Name;
    public int Ref = 0;

    public List<LoadCoverParam> lstParam = new List<LoadCoverParam>();
    public Texture2D Tex2D = null;
    public Material m_Material;
    public LoadCoverItem() 
    { 
    }

    private Material NewMaterial
    {
        get
        {
            if (null == this.m_Material)
            {
                this.m_Material = new Material(Shader.Find(GlobalFunction.GetUITextureShader(false)));
            }
            return this.m_Material;
        }
    }

    /// <summary>
    /// Puts the shared material and texture on the control, hides it and hands it to
    /// MusicCoverLoader.AddRefresh; with no texture or no control it logs which is missing and
    /// changes nothing.
    /// </summary>
    public void Flush(LoadCoverParam parma)
    {
        if (null == this.Tex2D || null == parma.Tex || null == parma.Tex.gameObject)
        {
            ClientLog.Instance.LogErrorEx("this is a field is null : " + (null == this.Tex2D) + "    " + (null == parma.Tex) + "    " + (null == parma.Tex || null == parma.Tex.gameObject));
            return;
        }
        parma.Tex.material = this.NewMaterial;
        parma.Tex.mainTexture = this.Tex2D;

        parma.Tex.gameObject.SetActive(false);
        MusicCoverLoader.Instance.AddRefresh(parma);
    }

    /// <summary>
    /// Unlike MusicAltasItem.FlushAll, the list is kept, so calling this again sets the same
    /// controls again.
    /// </summary>
    public void FlushAll()
    {
        foreach (LoadCoverParam parma in this.lstParam)
        {
            if (null != parma)
                this.Flush(parma);
        }
    }

    /// <summary>
    /// Only the given control has its material cleared before the shared material is destroyed.
    /// </summary>
    public void Delete(UITexture TexCtrl)
    {
        if (this.lstParam != null)
        {
            this.lstParam.Clear();
        }

        if (null != TexCtrl)
        {
            TexCtrl.material = null;
        }

        if (null != this.m_Material)
        {
            UnityEngine.Object.DestroyImmediate(m_Material);
            this.m_Material = null;
        }
    }
}
