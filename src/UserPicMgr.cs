/*
 * Keeps one shared cache of player picture textures keyed by picture name, with a reference count
 * and a queue of waiting callbacks for each entry. LoadUserPic finds or creates a PicItem. On the
 * first request, DoLoadPic reads the local file or downloads it, optionally checking review status
 * first. The load callbacks store the texture in the item, and DispatchCallBack answers every
 * queued requester. UnLoadUserPic lowers the count, and DoDelPicItem either destroys the texture
 * at once or marks it for delayed release, which Update carries out while keeping at most 20 such
 * entries. Picture names are underscore-separated fields whose positions are given by
 * PICTURE_NAME_KEY, and the name helpers rewrite the TYPE field.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections.Generic;


public partial class UserPicMgr
{
	/// <summary>
	/// The single separator between name fields; both splitting and rebuilding use it.
	/// </summary>
	public static readonly char[] PICTURE_FILE_INFO_SPLITTER = new char[] {'_'};
	/// <summary>
	/// Field positions in a split picture name; COUNT_MAX (5) is not a field but the field count
	/// ReplacePictureNameKey requires.
	/// </summary>
	public enum PICTURE_NAME_KEY
	{
		DATE = 0,
		TIME,
		ACCOUNTID_KEY,
		TYPE,
		SERVERID,
		COUNT_MAX,
	}
	
	private static UserPicMgr mInstance = null;
	/// <summary>
	/// Created lazily on first access, with no locking.
	/// </summary>
	public static UserPicMgr Instance
	{
		get
		{
			if(mInstance == null)
			{
				mInstance = new UserPicMgr();
			}
			
			return mInstance;		
		}
	}
	
	public partial class PicItem
	{
		/// <summary>
		/// One cached picture. m_nRef counts live requesters, and m_Tex stays null until a load
		/// callback fills it. When m_fDelTime is above zero, it is the Time.time after which Update
		/// may destroy the entry once it is unreferenced.
		/// </summary>
		public string							m_strName;
		public Texture2D					m_Tex;
		public int								m_nRef;
		public float							m_fDelTime;
		/// <summary>
		/// Requesters waiting for m_Tex, added by the two AddTextureCallBackPair overloads and
		/// emptied after each dispatch.
		/// </summary>
		private List<TextureCallBackPair>		m_listWidget;

		public PicItem(string strName, Texture2D tex, int nRef)
		{
			m_strName = strName;
			m_Tex = tex;
			m_nRef = nRef;
			m_listWidget = new List<TextureCallBackPair>();
		}
		
		public void AddTextureCallBackPair(UITexture widget, UserHeadIconWidget.PicLoadCallBack callBack)
		{
			TextureCallBackPair tCallBack = new TextureCallBackPair(widget, callBack);
			m_listWidget.Add(tCallBack);
		}
		
		public void AddTextureCallBackPair(int iUniqueId, PicLoadCallBack2 callBack)
		{
			TextureCallBackPair tCallBack = new TextureCallBackPair(iUniqueId, callBack);
			m_listWidget.Add(tCallBack);
		}
		
		/// <summary>
		/// Removes only the first pair matching both widget and callback; the break right after
		/// Remove stops the foreach from continuing over the changed list.
		/// </summary>
		public void DelTextureCallBackPair(UITexture widget, UserHeadIconWidget.PicLoadCallBack callBack)
		{
			foreach(TextureCallBackPair pair in m_listWidget)
			{
				if(pair.widget == widget && pair.callBack == callBack)
				{
					m_listWidget.Remove(pair);
					break;
				}
			}
		}
		
		/// <summary>
		/// Same as the widget overload, but matched on the id alone.
		/// </summary>
		public void DelTextureCallBackPair(int iUniqueId)
		{
			foreach(TextureCallBackPair callBack in m_listWidget)
			{
				if(callBack.iUniqueId == iUniqueId)
				{
					m_listWidget.Remove(callBack);
					break;
				}
			}
		}
		
		public void DispatchCallBack()
		{
			// Runs from the end, so the last-added requester is served first. Both callback kinds
			// of a pair are tried, with a null error argument. Clearing afterwards means a later
			// dispatch calls no one twice.
			for(int iIndex = (m_listWidget.Count - 1); iIndex >= 0; iIndex--)
			{
				TextureCallBackPair callBack = m_listWidget[iIndex];
				if(callBack.callBack != null)
				{
					callBack.callBack(callBack.widget, this.m_Tex, null);
				}
				
				if(callBack.CallBack2 != null)
				{
					callBack.CallBack2(callBack.iUniqueId, this.m_strName, this.m_Tex, null);
				}
			}
			
			m_listWidget.Clear();
		}
	}
	
	PicItem GetPicItem(string name)
	{
		// Linear search by exact name; a null or empty name never matches.
		if(string.IsNullOrEmpty(name))
		{
			return null;
		}
		
		foreach(PicItem item in mPicList)
		{
			if(item.m_strName == name)
			{
				return item;
			}
		}
		
		return null;
	}


	
	/// <summary>
	/// 生成HeadIconName如下：
	/// 
	/// 		20120622_CC2B6B8CD13B514C7EC20C428032134B_1341404005285.png
	/// 
	///			时间信息_账号信息_图片Asset名称.png， 数量与PICTURE_FILE_INFO_SPLITTER的相等
	/// </summary>
	/// <param name="photoInfo"></param>
	public string GenHeadIconName(string szPhotoName)
	{
		if(string.IsNullOrEmpty(szPhotoName))
		{
			ClientLog.Instance.LogErrorEx("PhotoName Can Not Be null.");
			return null;
		}
		
		// Sets TYPE to "0", which DoDelPicItem treats as a texture to keep for 10 seconds after
		// release; names without exactly five fields come back unchanged.
		string strPicInfo = ReplacePictureNameKey(szPhotoName, "0", PICTURE_NAME_KEY.TYPE);
		return strPicInfo;
	}
	
	
	public string GetHeadIconTopOneName(string headIconName)
	{
		// Simply forwards to GetHeadIconSecondName.
		return GetHeadIconSecondName(headIconName);
	}
	
	public string GetHeadIconSecondName(string headIconName)
	{
		if(string.IsNullOrEmpty(headIconName))
		{
			ClientLog.Instance.LogErrorEx("Invlaid headIconName.");
			return null;
		}
		
		// Names judged internal are parsed as an integer id and mapped to that PlayerIcon's
		// SecondIconPKG, falling back to the name itself when no entry exists; other names get
		// TYPE "2".
		if(UserHeadIconLoader.isInteralHeadIcon(headIconName))
		{
			PlayerIcon playerIcon = DataLoader.GetInstance().GetPlayerIcon(GlobalFunction.ParseInt(headIconName));
			return (playerIcon != null) ? playerIcon.SecondIconPKG : headIconName;
		}
		else
		{
			string name = ReplacePictureNameKey(headIconName, "2", UserPicMgr.PICTURE_NAME_KEY.TYPE);
			return name;
		}
	}
	
	/// <summary>
	/// @brief 生成头像名称
	/// 
	/// 		20120622_CC2B6B8CD13B514C7EC20C428032134B_1341404005285_2.png
	/// </summary>
	/// <returns>The photo name.</returns>
	public string GenPhotoName()
	{
		string strSpliter = new string(PICTURE_FILE_INFO_SPLITTER);
		string strPhotoName = string.Empty;
		
		DateTime nowTime = GlobalValue.ServerSysDateTime;
		
		string strInfo = nowTime.ToString("yyyyMMdd") + strSpliter + nowTime.ToString("HHmmss") + strSpliter + PlayerControl.GetInstance().GetControlPlayerCharId();
		
		
		// TYPE is filled with the enum's own index, (int)PICTURE_NAME_KEY.TYPE = 3, and SERVERID
		// with the upload server id, giving date_time_charId_3_serverId.
		strPhotoName = strInfo + strSpliter + (int)PICTURE_NAME_KEY.TYPE + strSpliter + GlobalValue.PictureUploadServerId;
		
		return strPhotoName;
	}
	
	
	/// <summary>
	/// 生成头像缩略图的 名称
	/// </summary>
	/// <returns>The photo thumbnail name.</returns>
	public string GetPhotoThumbnailName(string photoName)
	{
		if(string.IsNullOrEmpty(photoName))
		{
			return string.Empty;
		}
		
		// Writes (int)PICTURE_NAME_KEY.SERVERID, that is "4", into the TYPE field; for example
		// d_t_id_3_s becomes d_t_id_4_s.
		string thumbnailPhotoName = ReplacePictureNameKey(photoName, (int)PICTURE_NAME_KEY.SERVERID + "", PICTURE_NAME_KEY.TYPE);
		
		return thumbnailPhotoName;
	}
	
	/// <summary>
	/// 解析头像命名KEY => 20120622_CC2B6B8CD13B514C7EC20C428032134B_1341404005285_2.png =>  "_" == "-" ? 
	/// </summary>
	/// <param name="szPicNameKey">头像命名KEY.</param>
	public string ParsePictureNameKey(string szPicNameKey, PICTURE_NAME_KEY Key)
	{
		if(string.IsNullOrEmpty(szPicNameKey))
		{
			return string.Empty;
		}
		
		string[] strInfos = szPicNameKey.Split(PICTURE_FILE_INFO_SPLITTER);
		
		// Returns the field at position Key when it exists. With too few fields it returns the
		// whole input, which DoDelPicItem detects by comparing against the name. The last field
		// keeps any file extension, since only '_' splits.
		if((int)Key < strInfos.Length)
		{
			return strInfos[(int)Key];
		}
		
		return szPicNameKey;
	}
	
	/// <summary>
	/// 替换头像命名KEY中的符号"_"
	/// </summary>
	/// <returns>The pic key replace.</returns>
	/// <param name="szKey">头像命名KEY.</param>
	public string ReplacePictureNameKey(string szPicNameKey, string szReplace, PICTURE_NAME_KEY Key)
	{
		if(string.IsNullOrEmpty(szPicNameKey))
		{
			return szPicNameKey;
		}
		
		string[] strings = szPicNameKey.Split(PICTURE_FILE_INFO_SPLITTER);
		
		// Only names with exactly five fields are rewritten; anything else, four-field names
		// included, is returned as is.
		if(strings.Length != (int)PICTURE_NAME_KEY.COUNT_MAX)
		{
			return szPicNameKey;
		}
		
		string newPicKey = string.Empty;
		
		string splitter = new string(PICTURE_FILE_INFO_SPLITTER);
		
		// Rebuilds field by field, swapping in szReplace at Key; for example TYPE and "0" on
		// a_b_c_3_9 yield a_b_c_0_9.
		for(int iIndex = 0; iIndex < (int)PICTURE_NAME_KEY.COUNT_MAX; iIndex++)
		{
			if(iIndex == (int)Key)
			{
				newPicKey += szReplace;
			}
			else
			{
				newPicKey += strings[iIndex];
			}
			
			// SERVERID is the last field, so no trailing separator follows it.
			if(iIndex == (int)PICTURE_NAME_KEY.SERVERID) continue;
			newPicKey += splitter;
		}
		
		return newPicKey;
	}
	
	/// <summary>
	/// @brief 加载头像
	/// 
	/// 头像分为两种： 
	/// 1。使用特征码的头像一定是自己安装包内的资源; 
	/// 2.jc_user开头的一定是下载玩家头像的
	/// 3. 其他一定是第三方的头像
	/// </summary>
	/// <param name="szImgName">头像Key</param>
	/// <param name="callBack">Call back.</param>
	/// <param name="widget">Widget.</param>
	public void LoadUserPic(string szImgName, UserHeadIconWidget.PicLoadCallBack callBack, UITexture widget)
	{
		// Both the name and the callback are required; otherwise nothing is cached or loaded.
		if(string.IsNullOrEmpty(szImgName) || null == callBack)
		{
			ClientLog.Instance.LogErrorEx("You Must Assign a Specific CallBack and FileName.");
			return;
		}
		
		
		PicItem item = GetPicItem(szImgName);
		// The first request creates the entry with one reference and starts the only load; later
		// requests for the same name join this entry.
		if(null == item)
		{
			item = new PicItem(szImgName, null, 1);
			
			item.AddTextureCallBackPair(widget, callBack);
			
			mPicList.Add(item);
			
			DoLoadPic(szImgName);
		}
		else
		{
			// Each request adds a reference that UnLoadUserPic must release. Raising it from zero
			// also saves an entry waiting on its delay, since Update skips referenced items.
			++item.m_nRef;
			// A ready texture answers at once and raises UserIconLoadOK again; otherwise the
			// callback waits for DispatchCallBack.
			if(null != item.m_Tex)
			{
				if(callBack != null)
                {
					callBack(widget, item.m_Tex, null);
                }
				
            	EventMgr.Instance.PushEvent(EEventType.UserIconLoadOK, szImgName);

				return;
			}
			
			item.AddTextureCallBackPair(widget, callBack);
		}
	}
	
	
	/// <summary>
	/// Same flow as the widget overload, keyed by a unique id, with a callback that also receives
	/// the picture name.
	/// </summary>
	public void LoadUserPic(string szImgName, int iUniqueId, PicLoadCallBack2 callBack)
	{
		if(string.IsNullOrEmpty(szImgName) || null == callBack)
		{
			ClientLog.Instance.LogErrorEx("You Must Assign a Specific CallBack and FileName.");
			return;
		}
		
		
		PicItem item = GetPicItem(szImgName);
		if(null == item)
		{
			item = new PicItem(szImgName, null, 1);
			
			item.AddTextureCallBackPair(iUniqueId, callBack);
			
			mPicList.Add(item);
			
			DoLoadPic(szImgName);
		}
		else
		{
			++item.m_nRef;
			if(null != item.m_Tex)
			{
				if(callBack != null)
                {
					callBack(iUniqueId, szImgName, item.m_Tex, null);
                }
				
            	EventMgr.Instance.PushEvent(EEventType.UserIconLoadOK, szImgName);

				
				return;
			}
			
			item.AddTextureCallBackPair(iUniqueId, callBack);
		}
	}
	
	
	void DoLoadPic(string szImageName)
	{
		/// 如果本地文件存在, 则直接使用 和本地文件进行加载
		if(AssetDownloader.GetInstance().IsFileExistLocal(szImageName, EAssetType.ASSET_USERPIC))
		{
			// For a local file, the review-status check runs first when the Zenvalor solution is
			// on, and OnReviewStatusCallback then picks a placeholder or the file; otherwise the
			// file is loaded directly.
			if(CommonDefines.UseZenvalorFilePickerSolution())
			{
				HttpZenvalorFilePicker.GetInstance().GetPictureReviewStatus( szImageName, OnReviewStatusCallback, null);
				return;
			}
			
			AssetLoader.GetInstance().LoadWWW(szImageName, EAssetType.ASSET_USERPIC, EAssetResType.Texture, UserPicLoadCallback, ParamData.Empty);
			return;
		}

		if(CommonDefines.UseZenvalorFilePickerSolution())
		{
			HttpZenvalorFilePicker.GetInstance().DownloadPicture( szImageName, null);
		}
		else
		{			
			// The asset downloader's callback loads the saved file through UserPicLoadCallback.
			AssetDownloader.GetInstance().DownloadAsset(szImageName, EAssetType.ASSET_USERPIC, DownloadUserPicCallback, ParamData.Empty);
		}
	}

	
	/// <summary>
	/// @brief 卸载头像
	/// </summary>
	/// <param name="szImgName">Sz image name.</param>
	/// <param name="widget">Widget.</param>
	/// <param name="callBack">Call back.</param>
	public void UnLoadUserPic(string szImgName, UITexture widget, UserHeadIconWidget.PicLoadCallBack callBack)
	{		
		PicItem item = GetPicItem(szImgName);
		if(null == item)
		{
			return;
		}
		
		// The callback is dropped before the reference is released, so a load that finishes later
		// will not call this requester.
		item.DelTextureCallBackPair(widget, callBack);
		
		DoDelPicItem(item, szImgName);
	}
	
	public void UnLoadUserPic(string szImgName, int iUniqueId)
	{		
		PicItem item = GetPicItem(szImgName);
		if(null == item)
		{
			return;
		}
		
		item.DelTextureCallBackPair(iUniqueId);
		
		// The id-keyed counterpart removes the first pair with that id.
		DoDelPicItem(item, szImgName);
	}
	
	
	void DoDelPicItem(PicItem item, string szImgName)
	{
		if(null == item)
		{
			return;
		}
		
		// Releases one reference; the entry stays while any other requester holds it.
		--item.m_nRef;
		if(item.m_nRef > 0)
		{
			return;
		}
		
		// Still loading: the entry is dropped, and the load callback, finding no entry, destroys
		// or deletes what arrives.
		if(null == item.m_Tex)
		{
			mPicList.Remove(item);
			return;
		}
		
		// Shared placeholders (the unknown icon and the two review icons, the latter matched by
		// texture name) are never destroyed here. Resetting the count to 1 keeps the entry cached,
		// and later releases hit this branch again.
		if(    
			item.m_Tex == PlayerControl.GetInstance().GetUnknownIconTex()
			|| string.Equals(item.m_Tex.name, "userpicinreview_iconpkg", StringComparison.CurrentCultureIgnoreCase)
			|| string.Equals(item.m_Tex.name, "userpicreviewfail_iconpkg", StringComparison.CurrentCultureIgnoreCase)
		)
		{
			item.m_nRef = 1;
			return;
		}
		
		// Picks the release policy from TYPE. For example, a_b_c_0_9 gives "0" and a 10 second
		// delay. A name without underscores comes back whole and equals szImgName, so iType stays
		// -1 and the texture is destroyed at once.
		string strKey = ParsePictureNameKey(szImgName, PICTURE_NAME_KEY.TYPE);
		
		int iType = -1;
		if (!string.IsNullOrEmpty(strKey) && strKey != szImgName)
		{
			iType = GlobalFunction.ParseInt(strKey);
		}
		
		// Types 0 and 5 stay in mPicList with a zero count until Update passes m_fDelTime; all
		// other types are removed and destroyed immediately.
		if(0 == iType || 5 == iType)
		{
			item.m_fDelTime = Time.time + 10.0f;
		}
		else
		{
			mPicList.Remove(item);
			
			MonoBehaviour.DestroyImmediate(item.m_Tex);	/// 彻底删除之
		}
	}
	
	void UserPicLoadCallback(UnityEngine.WWW www, ParamData paramData, bool bDownload)
	{
		// Without www or paramData, the entry is left as is and its callbacks keep waiting.
		if(null == www || null == paramData)
		{
			ClientLog.Instance.LogErrorEx("UserPicParamData Invalid.");
			return;
		}
		
		Texture2D texture = null;
		// Load errors and empty bodies fall back to the shared unknown-icon texture, so requesters
		// still get a texture.
		if(null != www.error)
		{
			texture = PlayerControl.GetInstance().GetUnknownIconTex();
			
			ClientLog.Instance.LogErrorEx("==> Load User Pic Error, File = " + www.url + "; Error = " + www.error);
		}
		else
		{
			if(www.bytes.Length < 1)
			{
				texture = PlayerControl.GetInstance().GetUnknownIconTex();
				
				ClientLog.Instance.LogErrorEx("==> Load User Pic Error : bytes.Length == 0. File = " + www.url);
			}
			else
			{
				texture = www.texture;
				
				// Only freshly downloaded bytes are written to the user-picture file store.
				if(bDownload)
				{
					UserPicUploaderTools.SaveUserPicToFile(paramData.szAssetName, www.bytes);
				}
			}
		}
		

		
		PicItem item = GetPicItem(paramData.szAssetName);
		
		// DoDelPicItem may have dropped the entry during loading; the new texture is then
		// destroyed, but never the shared unknown icon.
		if(null == item)
		{
			if(null != texture && texture != PlayerControl.GetInstance().GetUnknownIconTex())
			{
				MonoBehaviour.Destroy(texture);
			}
			return;
		}
		
		item.m_Tex = texture;
		
		// Naming the texture after the picture leaves the shared unknown icon's name untouched;
		// DoDelPicItem tells placeholders apart by identity and name.
		if(texture != PlayerControl.GetInstance().GetUnknownIconTex())
		{
			item.m_Tex.name = paramData.szAssetName;
		}
		
		item.DispatchCallBack();
		EventMgr.Instance.PushEvent(EEventType.UserIconLoadOK, paramData.szAssetName);
	}
	
	// 文件重命名后仍然使用 IconAssetMgr 加载
	void UserPicToIconLoadCallBack(AssetInfo pInfo, ParamData paramData)
	{
		// Handles a review placeholder loaded by IconAssetMgr; the entry is looked up by
		// paramData.szParam.
		if(pInfo == null || null == pInfo.ResTex)	
		{
			return;
		}
			
		PicItem item = GetPicItem(paramData.szParam);
		if(item != null)
		{
			item.m_Tex = pInfo.ResTex;
			item.DispatchCallBack();
			
			EventMgr.Instance.PushEvent(EEventType.UserIconLoadOK, item.m_strName);
		}
		else
		{
			// With no entry left to take it, the icon asset is deleted through IconAssetMgr.
			IconAssetMgr.DeleteAsset(pInfo.szName, true);
		}
	}

	
	void DownloadUserPicCallback(bool bDownloadError, ParamData Param)
	{
		// bDownloadError is not checked; whatever LoadWWW yields passes through
		// UserPicLoadCallback, which substitutes the unknown icon on an error or empty data.
		AssetLoader.GetInstance().LoadWWW(Param.szAssetName, EAssetType.ASSET_USERPIC, EAssetResType.Texture, UserPicLoadCallback, ParamData.Empty);
	}
	
	void OnDownloadPicFinished(object objParam)
	{
		// A direct cast: an objParam of another type throws InvalidCastException.
		ParamData paramData = (ParamData)objParam;

		if(null == paramData || string.IsNullOrEmpty(paramData.szParam))
		{
			return;
		}
		
		// iParam2 carries the review result. In review or failed review loads the matching
		// placeholder package; any other value loads the picture named by szParam, passing
		// paramData on.
		if(paramData.iParam2 == (int)HttpZenvalorFilePicker.RESPONSE_TYPE.INREVIEW || paramData.iParam2 == (int)HttpZenvalorFilePicker.RESPONSE_TYPE.NOPASSREVIEW) 
		{	
			string strIconPKG = paramData.iParam2 == (int)HttpZenvalorFilePicker.RESPONSE_TYPE.NOPASSREVIEW ? "userpicreviewfail_iconpkg" : "userpicinreview_iconpkg";
			IconAssetMgr.LoadAsset(strIconPKG, UserPicToIconLoadCallBack, null, paramData);
		}
		else
		{
			AssetLoader.GetInstance().LoadWWW(paramData.szParam, EAssetType.ASSET_USERPIC, EAssetResType.Texture, UserPicLoadCallback, paramData);
		}
	}
	
	void OnReviewStatusCallback(string szPicNameKey, int iStatus, object objParam)
	{
		// Same split as OnDownloadPicFinished for a file already on disk: review states get a
		// placeholder, and any other status loads the local file.
		switch(iStatus)
		{
		case (int)HttpZenvalorFilePicker.RESPONSE_TYPE.INREVIEW:
			{
				IconAssetMgr.LoadAsset("userpicinreview_iconpkg", UserPicToIconLoadCallBack, null, new ParamData(szPicNameKey));
			}

			break;
		case (int)HttpZenvalorFilePicker.RESPONSE_TYPE.NOPASSREVIEW:
			{
				IconAssetMgr.LoadAsset("userpicreviewfail_iconpkg", UserPicToIconLoadCallBack, null, new ParamData(szPicNameKey));
			}
					
					
			break;
		default:
			{
				AssetLoader.GetInstance().LoadWWW(szPicNameKey, EAssetType.ASSET_USERPIC, EAssetResType.Texture, UserPicLoadCallback, ParamData.Empty);
			}
			break;
		}
	}
	
	
	/// <summary>
	/// 定时清理当前内存中不使用的图片缓存
	/// </summary>
	float m_fLastCheckTime;
	
	/// <summary>
	/// Every cached entry, referenced or awaiting delayed release; GetPicItem searches it linearly.
	/// </summary>
	private List<PicItem> mPicList = new List<PicItem>();
	
	public void Update()
	{
		if(mPicList.Count < 1) return;
		
		float fCurTime = Time.time;
		// Throttle: each pass sets the next check 0.5 seconds of Time.time later, so a caller must
		// drive Update regularly.
		if(m_fLastCheckTime > fCurTime) return;

		int iDelCount = 0;
		m_fLastCheckTime = fCurTime + 0.5f;
		// Walks backwards so RemoveAt shifts no unvisited item. Only unreferenced entries with a
		// delay are handled: expired ones are destroyed and pending ones counted. Unreferenced
		// entries without a delay are left alone.
		for(int iIndex = (mPicList.Count - 1); iIndex >= 0; --iIndex)
		{
			PicItem item = mPicList[iIndex];
			if(null == item || item.m_nRef > 0)
			{
				continue;
			}
			
			if(item.m_fDelTime > 0.0f)
			{	
				if(fCurTime > item.m_fDelTime)
				{	
					mPicList.RemoveAt(iIndex);
					
					if(null != item.m_Tex)
					{
						MonoBehaviour.DestroyImmediate(item.m_Tex);
					}
				}
				else
				{
					++iDelCount;
				}
			}
		}
		
		// 如果全部都是临时文件，则至多保持
		if(iDelCount > 20)
		{
			// Above 20 pending entries, those closest to expiry are destroyed early until 20
			// remain; for example, 23 pending entries lose the 3 with the earliest m_fDelTime.
			List<PicItem> tCacheList = new List<PicItem>();
			for(int iIndex = 0; iIndex < mPicList.Count; ++iIndex)
			{
				PicItem item = mPicList[iIndex];
				if(null == item || item.m_nRef > 0)
				{
					continue;
				}
				
				if(item.m_fDelTime > 0.0f)
				{
					tCacheList.Add(item);
				}
			}
			
			tCacheList.Sort(SortByDelTime);
			
			while(tCacheList.Count > 20)
			{
				PicItem item = tCacheList[0];
				
				mPicList.Remove(item);
				tCacheList.RemoveAt(0);
				
				if(null != item.m_Tex)
				{
					MonoBehaviour.DestroyImmediate(item.m_Tex);
				}
			}
		}
	}
	
	int SortByDelTime(PicItem pInfo1, PicItem pInfo2)
	{
		// Orders ascending by m_fDelTime, so index 0 expires first; it never returns 0, and equal
		// times give 1.
		if(pInfo2.m_fDelTime > pInfo1.m_fDelTime)
		{
			return -1;
		}
		
		return 1;
	}
	
		// 只通过url下载图片到本地普通路径，可配合下载完成回调执行额外操作
	public void LoadThirdPicFullURL(string szURL, AssetLoadCallback2 Callback, ParamData paramData, string szSaveFileName = "")
	{
		if(string.IsNullOrEmpty(szURL))
		{
			return;
		}
		
		// The save name comes from szSaveFileName or from the URL. If no usable name results,
		// nothing loads and the callback is never called.
		string szSaveName = string.IsNullOrEmpty(szSaveFileName) ? GetFileNameFromURL(szURL) : szSaveFileName;
		
		if(string.IsNullOrEmpty(szSaveName))
		{
			return;
		}
		
		// 已经存在本地文件则通过本地路径加载
		if(AssetDownloader.GetInstance().IsFileExistLocal(szSaveName, EAssetType.ASSET_USERPIC))
		{
			// A saved copy is loaded from the save path and goes straight to the caller's
			// callback.
			AssetLoader.GetInstance().LoadWWW(szSaveName, EAssetType.ASSET_USERPIC, EAssetResType.Texture, EAssetLoadType.ASSET_LOAD_SAVE_PATH, Callback, paramData);
		}
		else
		{
			// 先从url下载
			ThirdPicDownParam pParam = new ThirdPicDownParam();
			pParam.szUrl = szURL;
			pParam.szFileName = szSaveName;
			pParam.Callback = Callback;
			pParam.paramData = paramData;
			// ThirdPicDownParam carries the save name and the caller's callback and data through
			// to UserPicDownLoadCallback.
			AssetLoader.GetInstance().LoadWWW(szURL, EAssetType.ASSET_USERPIC, EAssetResType.Texture, EAssetLoadType.ASSET_LOAD_FULL_PATH, UserPicDownLoadCallback, new ParamData(pParam));
		}
	}
	
	void UserPicDownLoadCallback(UnityEngine.WWW www, ParamData paramData, bool bDownload)
	{
		// paramData.LoadParam must hold the ThirdPicDownParam built by LoadThirdPicFullURL.
		ThirdPicDownParam pParam = (ThirdPicDownParam)paramData.LoadParam;
		string szUrl = pParam.szUrl;
		string szSaveFileName = pParam.szFileName;
		ParamData pData = pParam.paramData;
		
		// 先写入文件，再直接使用返回的www
		if(null != www && www.error == null && null != www.bytes && www.bytes.Length > 0)
		{
			// Bytes are saved only for a successful, non-empty result; the caller's callback runs
			// either way, with bDownload true and its own paramData.
			AssetDownloader.GetInstance().SaveAssetToDisk(szSaveFileName,  EAssetType.ASSET_USERPIC,  www.bytes);
		}
		
		if(pParam.Callback!=null)
		{
			pParam.Callback(www, pData, true);
		}
	}
	
	private string GetFileNameFromURL(string url)
	{
		if(string.IsNullOrEmpty(url))
		{
			return string.Empty;
		}
		
		string strFileName = string.Empty;
		string baseName = string.Empty;
		// Takes the text after the last '/' and strips it from the last '.'; for example
		// x/y/pic.v2.jpg gives pic.v2. With no '/', or no '.' after it, the result is empty.
		if(url.Contains("/"))
		{	
			int pos=url.LastIndexOf("/");    
			baseName = url.Substring(pos + 1);
		}
		
		if(!string.IsNullOrEmpty(baseName) && baseName.Contains("."))
		{
			strFileName = baseName.Substring(0, baseName.LastIndexOf("."));
		}
		
		return strFileName;
	}
}
