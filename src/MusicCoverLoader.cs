/*
 * Loads cover textures by name through one shared instance, so several UI textures can use a
 * single loaded cover. LoadCover keeps one LoadCoverItem per name with a reference count. The
 * first request either downloads the asset and then loads its bundle, or loads the bundle
 * directly. Later requests get the ready texture at once or wait in the item's param list.
 * InitMusicInfo stores the loaded texture on the item and flushes every waiting param, and
 * DeleteCover frees an item when its count reaches zero. Update runs the queue that AddRefresh
 * fills.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class MusicCoverLoader {
    /// <summary>
    /// One item per cover name in use, searched linearly by name.
    /// </summary>
    private List<LoadCoverItem> m_lstItem = new List<LoadCoverItem>();
    /// <summary>
    /// Params queued by AddRefresh, handled and emptied by the next Update.
    /// </summary>
    private List<LoadCoverParam> m_lstRefresh = new List<LoadCoverParam>();
    private static readonly MusicCoverLoader s_Instance = new MusicCoverLoader();

    public static MusicCoverLoader Instance {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]get { return MusicCoverLoader.s_Instance; }
    }

    /// <summary>
    /// Nothing happens until Update runs, so the texture is shown and the callback fired on a later
    /// frame.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]public void AddRefresh(LoadCoverParam param) {
        this.m_lstRefresh.Add(param);
    }

    /// <summary>
    /// Each queued param shows its texture's GameObject before its callback runs; a param with a
    /// null callback still gets its texture shown.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]public void Update() {
        if (this.m_lstRefresh == null)
            return;
        if (this.m_lstRefresh.Count <= 0)
            return;
        var enumerator = this.m_lstRefresh.GetEnumerator();
        try {
            while (enumerator.MoveNext()) {
                var current = enumerator.Current;
                if (current != null) {
                    if (null != current.Tex)
                        current.Tex.gameObject.SetActive(true);
                    if (current.Callback == null) continue;
                    current.Callback();
                }
            }
        } finally {
            enumerator.Dispose();
        }

        // The queue is emptied only after the loop, and a callback must not call AddRefresh during
        // it, because changing a List while enumerating makes MoveNext throw.
        this.m_lstRefresh.Clear();
    }

    /// <summary>
    /// Returns the first non-null item whose Name equals strName, or null when none matches.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]private LoadCoverItem GetCoverItem(string strName) {
        if (this.m_lstItem != null) {
            var enumerator = this.m_lstItem.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    var current = enumerator.Current;
                    if (current == null || !(current.Name == strName)) continue;
                    return current;
                }
            } finally {
                enumerator.Dispose();
            }
        }

        return null;
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]public void LoadCover(string strName, UITexture tex, LoadCoverDone callback = null, AssetDownloadProgress Progressback = null) {
        var loadCoverParam = new LoadCoverParam(strName, tex, callback, Progressback);
        var coverItem = this.GetCoverItem(strName);
        if (coverItem != null) {
            // Every request raises the count, including ones still waiting for the texture, so
            // each LoadCover needs a matching DeleteCover.
            ++coverItem.Ref;
            // A ready texture is served now; otherwise the param waits until InitMusicInfo calls
            // FlushAll.
            if (null != coverItem.Tex2D)
                coverItem.Flush(loadCoverParam);
            else
                coverItem.lstParam.Add(loadCoverParam);
            return;
        } else {
            var loadCoverItem = new LoadCoverItem();
            loadCoverItem.Name = strName;
            // The count starts at 1 for this first request.
            loadCoverItem.Ref = 1;
            loadCoverItem.lstParam.Add(loadCoverParam);
            this.m_lstItem.Add(loadCoverItem);
        }

        // Only the first request for a name reaches this point, so each cover is downloaded or
        // loaded from its bundle just once, unless its download failed.
        if (!AssetDownloader.GetInstance()
                .IsFileExistLocal(strName, EAssetType.ASSET_MUSICINFO))
            AssetDownloader.GetInstance()
                .DownloadAsset(strName, EAssetType.ASSET_MUSICINFO,
                    DownloadMusicInfoCallback, loadCoverParam);
        else
            this.LoadAsset(strName, loadCoverParam);
    }

    /// <summary>
    /// Ref counts are ignored here: every item is deleted and its asset released, then the list is
    /// emptied.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]public void DeleteAll() {
        if (this.m_lstItem != null) {
            var enumerator = m_lstItem.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    var current = enumerator.Current;
                    if (current != null) {
                        current.Delete(null);
                        this.DeleteAsset(current.szAsset);
                    }
                }
            }
            finally {
                enumerator.Dispose();
            }

            this.m_lstItem.Clear();
        }
    }

    /// <summary>
    /// Two LoadCover calls for one name give Ref 2. The first DeleteCover leaves 1 and returns. The
    /// second reaches 0, deletes the item with TexCtrl, drops it from the list and releases its
    /// asset.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]public void DeleteCover(string strName, UITexture TexCtrl) {
        var coverItem = this.GetCoverItem(strName);
        if (coverItem == null || this.m_lstItem == null) return;
            --coverItem.Ref;
        if (coverItem.Ref > 0) return;
            coverItem.Delete(TexCtrl);
            this.m_lstItem.Remove(coverItem);
            this.DeleteAsset(coverItem.szAsset);
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]private bool LoadAsset(string szName, ParamData paramData) {
        var flag = false;
        // Null, empty or "0" names are logged and rejected with false before any bundle load.
        if (szName == null || szName.Equals(string.Empty) || szName.Equals("0")) {
            ClientLog.Instance.LogErrorEx("this szName is bug le");
            return flag;
        }
        // When the bundle is loaded, the loader calls InitMusicInfo with the same param and
        // reports progress through the first request's progress callback.
        AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_MUSICINFO, EAssetResType.Texture,
            InitMusicInfo, ((LoadCoverParam)paramData).ProgressCallback, paramData);
        return true;
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]private void DeleteAsset(string szName) {
        AssetInfoMgr.Instance.DecRefCount(szName, true, true);
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]private void DownloadMusicInfoCallback(bool bDownloadError, ParamData Param) {
        // On a download error the item leaves the list with its waiting params and its count, so
        // the next request for the name downloads it again.
        if (bDownloadError) {
            this.m_lstItem.Remove(this.GetCoverItem(((LoadCoverParam)Param).Name));
            return;
        }
        // On success the bundle is loaded under the param's asset name.
        this.LoadAsset(Param.szAssetName, Param);
    }

    /// <summary>
    /// If the info or its texture is missing, it returns without touching the item, so waiting
    /// params stay queued.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]private void InitMusicInfo(AssetInfo pInfo, ParamData paramData) {
        if (pInfo == null)
            return;
        if (null == pInfo.ResTex)
            return;
        var paramDownload = (LoadCoverParam) paramData;
        if (paramDownload == null) {
            this.DeleteAsset(paramDownload.Name);
        } else {
            var coverItem = this.GetCoverItem(paramDownload.szAssetName);
            if (coverItem == null) {
                this.DeleteAsset(paramDownload.Name);
            } else {
                // Once Tex2D is set, later LoadCover calls for this name flush at once instead of
                // queuing.
                coverItem.szAsset = paramData.szAssetName;
                coverItem.Tex2D = pInfo.ResTex;
                coverItem.FlushAll();
            }
        }
    }
}
